using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Array = Microsoft.Dynamics.Ax.Xpp.Array;

namespace Dynamics.AX.Application
{
	public partial class LACCRMReportExecuteResponse : XppObjectBase
	{
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public string ReportTitleCore(
			[In]	string 	_reportTitle, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// This stays null unless preHandler23 or postHandler23 is set. The post block below relies on the same
			// check, since postHandler23 being non-null means this object was created.
			XppPrePostArgs xppPrePostArgs = null;
			string returnValue;
			try
			{
				// The enter trace is paired with the exit trace in the finally block, so every
				// entry gets an exit even if a handler throws.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportTitle", 604u);
				if (preHandler23 != null || postHandler23 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler23 != null)
					{
						// preHandler23 receives the incoming title and may replace it, so the field below
						// can end up holding a value the caller never passed.
						xppPrePostArgs.addArg(@"_reportTitle", 	_reportTitle);
						preHandler23(xppPrePostArgs);
						_reportTitle = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportTitle"));
					}
				}

				// The field is assigned after the pre step and before the post step. A post
				// handler therefore sees the stored value and can no longer change what is kept in
				// the field.
				reportTitle	= 	_reportTitle;

				returnValue = 
						reportTitle	;

				if (postHandler23 != null)
				{
					xppPrePostArgs.setArg(@"_reportTitle", 	_reportTitle);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					// postHandler23 may replace the return value, so the caller can get a title that differs
					// from reportTitle. The field itself is left as assigned above.
					postHandler23(xppPrePostArgs);
					_reportTitle = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportTitle"));
					// A handler that leaves a non-string return value relies on CastHelper to
					// convert it. Nothing here checks the result.
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportTitle", 604u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("ReportMappingId")]
		public virtual string ReportMappingId(
			[In]	string 	_reportMappingId, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// With the default true, the incoming argument is thrown away and the stored field is
			// used, so ReportMappingId(x) returns the current value without changing it. Pass
			// false to set a new value.
			if (useCurrentValue)
			{
				_reportMappingId = reportMappingId;
			}
			try
			{
				// The stack is created on first use. One entry is pushed per call and popped in
				// finally, so nested or failing calls leave it balanced.
				if (callDepth28 == null) callDepth28 = new Stack<int>();
				callDepth28.Push(0);
				// The actual get or set runs through the helper call. The value it returns is what
				// callers and the data contract serializer see.
				return LACCRMReportExecuteResponseCoCHelper.aso(this, _reportMappingId, useCurrentValue);
			}
			finally
			{
				// The pop happens in finally so that an exception thrown from the helper does not
				// leave a stale entry on the stack.
				callDepth28.Pop();
			}
		}


		/// <summary>
		/// This follows the same order as ReportTitleCore: an optional pre step through preHandler24, then
		/// store, then an optional post step through postHandler24 that may change only the returned value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public string ReportMappingIdCore(
			[In]	string 	_reportMappingId, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportMappingId", 614u);
				// The args object is created only when a pre or post step exists, which skips the
				// allocation in the common case.
				if (preHandler24 != null || postHandler24 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler24 != null)
					{
						xppPrePostArgs.addArg(@"_reportMappingId", 	_reportMappingId);
						preHandler24(xppPrePostArgs);
						_reportMappingId = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportMappingId"));
					}
				}

				reportMappingId	= 	_reportMappingId;

				returnValue = 
						reportMappingId	;

				// This is reached only after the block above has run with postHandler24 non-null, so
				// xppPrePostArgs is never null here.
				if (postHandler24 != null)
				{
					xppPrePostArgs.setArg(@"_reportMappingId", 	_reportMappingId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler24(xppPrePostArgs);
					_reportMappingId = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportMappingId"));
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportMappingId", 614u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("EntityName")]
		public virtual string EntityName(
			[In]	string 	_entityName, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// With the default true, the stored entity name is used and the argument is ignored,
			// so the call reads rather than writes.
			if (useCurrentValue)
			{
				_entityName = entityName;
			}
			try
			{
				if (callDepth29 == null) callDepth29 = new Stack<int>();
				callDepth29.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asp(this, _entityName, useCurrentValue);
			}
			finally
			{
				callDepth29.Pop();
			}
		}


		/// <summary>
		/// The store happens between the preHandler25 and postHandler25 steps, so only preHandler25 can change what ends up in
		/// entityName.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public string EntityNameCore(
			[In]	string 	_entityName, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::EntityName", 624u);
				if (preHandler25 != null || postHandler25 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler25 != null)
					{
						xppPrePostArgs.addArg(@"_entityName", 	_entityName);
						preHandler25(xppPrePostArgs);
						_entityName = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_entityName"));
					}
				}

				entityName	= 	_entityName;

				returnValue = 
						entityName	;

				if (postHandler25 != null)
				{
					xppPrePostArgs.setArg(@"_entityName", 	_entityName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler25(xppPrePostArgs);
					_entityName = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_entityName"));
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::EntityName", 624u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("ToScreen")]
		public virtual bool ToScreen(
			[In]	bool 	_toScreen, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// This is a bool member, so a getter call with useCurrentValue true returns toScreen
			// as it stands. If the field was never set, that is false.
			if (useCurrentValue)
			{
				_toScreen = toScreen;
			}
			try
			{
				if (callDepth30 == null) callDepth30 = new Stack<int>();
				callDepth30.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asq(this, _toScreen, useCurrentValue);
			}
			finally
			{
				callDepth30.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public bool ToScreenCore(
			[In]	bool 	_toScreen, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ToScreen", 634u);
				if (preHandler26 != null || postHandler26 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler26 != null)
					{
						xppPrePostArgs.addArg(@"_toScreen", 	_toScreen);
						preHandler26(xppPrePostArgs);
						// CastHelper.ToBoolean converts whatever preHandler26 left in the args back to a
						// bool before it is stored.
						_toScreen = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_toScreen"));
					}
				}

				toScreen	= 	_toScreen;

				returnValue = 
						toScreen	;

				if (postHandler26 != null)
				{
					xppPrePostArgs.setArg(@"_toScreen", 	_toScreen);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler26(xppPrePostArgs);
					_toScreen = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_toScreen"));
					returnValue = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ToScreen", 634u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("RequestFileData")]
		public virtual bool RequestFileData(
			[In]	bool 	_requestFileData, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// The backing field for RequestFileData is optionFlag2, not a field named after the member.
			// Keep both methods pointing at optionFlag2 if either one changes.
			if (useCurrentValue)
			{
				_requestFileData = optionFlag2;
			}
			try
			{
				if (callDepth31 == null) callDepth31 = new Stack<int>();
				callDepth31.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asr(this, _requestFileData, useCurrentValue);
			}
			finally
			{
				callDepth31.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public bool RequestFileDataCore(
			[In]	bool 	_requestFileData, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::RequestFileData", 644u);
				if (preHandler27 != null || postHandler27 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler27 != null)
					{
						xppPrePostArgs.addArg(@"_requestFileData", 	_requestFileData);
						preHandler27(xppPrePostArgs);
						_requestFileData = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_requestFileData"));
					}
				}

				// Values from either the caller or preHandler27 land in optionFlag2.
				optionFlag2	= 	_requestFileData;

				returnValue = 
						optionFlag2	;

				if (postHandler27 != null)
				{
					xppPrePostArgs.setArg(@"_requestFileData", 	_requestFileData);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler27(xppPrePostArgs);
					_requestFileData = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_requestFileData"));
					returnValue = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::RequestFileData", 644u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("DestinationSettings")]
		public virtual LACDestinationSettings DestinationSettings(
			[In]	LACDestinationSettings 	_destinationSettings, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// With the default true, the current settings object is returned and the argument is
			// not used.
			if (useCurrentValue)
			{
				_destinationSettings = destinationSettings;
			}
			try
			{
				if (callDepth32 == null) callDepth32 = new Stack<int>();
				callDepth32.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.ass(this, _destinationSettings, useCurrentValue);
			}
			finally
			{
				callDepth32.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public LACDestinationSettings DestinationSettingsCore(
			[In]	LACDestinationSettings 	_destinationSettings, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			LACDestinationSettings returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::DestinationSettings", 654u);
				if (preHandler28 != null || postHandler28 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler28 != null)
					{
						xppPrePostArgs.addArg(@"_destinationSettings", 	_destinationSettings);
						preHandler28(xppPrePostArgs);
						// This is a direct cast, not a CastHelper conversion. If preHandler28 stores an
						// object of another type under this name, an InvalidCastException is
						// thrown before the field is set.
						_destinationSettings = (LACDestinationSettings)xppPrePostArgs.getArg(@"_destinationSettings");
					}
				}

				// Only the reference is stored here. Changes made later to that settings object
				// through another reference show up in this response.
				destinationSettings	= 	_destinationSettings;

				returnValue = 
						destinationSettings	;

				if (postHandler28 != null)
				{
					xppPrePostArgs.setArg(@"_destinationSettings", 	_destinationSettings);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler28(xppPrePostArgs);
					_destinationSettings = (LACDestinationSettings)xppPrePostArgs.getArg(@"_destinationSettings");
					// The same direct cast applies to postHandler28's return value, so a wrong type fails
					// here after the field has already been set.
					returnValue = (LACDestinationSettings)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::DestinationSettings", 654u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("Ranges")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.String)]
		public virtual Array Ranges(
			[In]	Array 	_ranges, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				// With the default true, the existing ranges array is returned, which may be null
				// if it was never set.
				_ranges = ranges;
			}
			try
			{
				if (callDepth33 == null) callDepth33 = new Stack<int>();
				callDepth33.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.ast(this, _ranges, useCurrentValue);
			}
			finally
			{
				callDepth33.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public Array RangesCore(
			[In]	Array 	_ranges, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			Array returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::Ranges", 665u);
				if (preHandler29 != null || postHandler29 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler29 != null)
					{
						xppPrePostArgs.addArg(@"_ranges", 	_ranges);
						preHandler29(xppPrePostArgs);
						// A handler may swap the whole array. A null left in the args is stored as
						// null.
						_ranges = (Array)xppPrePostArgs.getArg(@"_ranges");
					}
				}

				ranges	= 	_ranges;

				returnValue = 
						ranges	;

				if (postHandler29 != null)
				{
					xppPrePostArgs.setArg(@"_ranges", 	_ranges);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler29(xppPrePostArgs);
					_ranges = (Array)xppPrePostArgs.getArg(@"_ranges");
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::Ranges", 665u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("PrintersList")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "LACCRMListWithList")]
		public virtual Array PrintersList(
			[In]	Array 	_printersList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_printersList = printersList;
			}
			try
			{
				if (callDepth34 == null) callDepth34 = new Stack<int>();
				callDepth34.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asu(this, _printersList, useCurrentValue);
			}
			finally
			{
				callDepth34.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public Array PrintersListCore(
			[In]	Array 	_printersList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			Array returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::PrintersList", 676u);
				if (preHandler30 != null || postHandler30 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler30 != null)
					{
						xppPrePostArgs.addArg(@"_printersList", 	_printersList);
						preHandler30(xppPrePostArgs);
						// A direct cast here means a non-Array value left by preHandler30 throws before
						// printersList is assigned.
						_printersList = (Array)xppPrePostArgs.getArg(@"_printersList");
					}
				}

				printersList	= 	_printersList;

				returnValue = 
						printersList	;

				if (postHandler30 != null)
				{
					xppPrePostArgs.setArg(@"_printersList", 	_printersList);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler30(xppPrePostArgs);
					_printersList = (Array)xppPrePostArgs.getArg(@"_printersList");
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::PrintersList", 676u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("OverlayList")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "LACCRMList")]
		public virtual Array OverlayList(
			[In]	Array 	_overlayList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// As with the other members, the default true turns this call into a read of
			// overlayList.
			if (useCurrentValue)
			{
				_overlayList = overlayList;
			}
			try
			{
				if (callDepth35 == null) callDepth35 = new Stack<int>();
				callDepth35.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asv(this, _overlayList, useCurrentValue);
			}
			finally
			{
				callDepth35.Pop();
			}
		}


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public Array OverlayListCore(
			[In]	Array 	_overlayList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			Array returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::OverlayList", 687u);
				if (preHandler31 != null || postHandler31 != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preHandler31 != null)
					{
						xppPrePostArgs.addArg(@"_overlayList", 	_overlayList);
						preHandler31(xppPrePostArgs);
						_overlayList = (Array)xppPrePostArgs.getArg(@"_overlayList");
					}
				}

				// The field takes whatever survived the preHandler31 step, and postHandler31 can then change only the
				// returned array.
				overlayList	= 	_overlayList;

				returnValue = 
						overlayList	;

				if (postHandler31 != null)
				{
					xppPrePostArgs.setArg(@"_overlayList", 	_overlayList);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					postHandler31(xppPrePostArgs);
					_overlayList = (Array)xppPrePostArgs.getArg(@"_overlayList");
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::OverlayList", 687u);
			}

			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("DocuTypeList")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "LACCRMList")]
		public virtual Array DocuTypeList(
			[In]	Array 	_docuTypeList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// With the default true, the stored docuTypeList is returned and the argument is
			// ignored.
			if (useCurrentValue)
			{
				_docuTypeList = docuTypeList;
			}
			try
			{
				// Each member has its own stack, so nested calls to different members do not share
				// entries.
				if (callDepth36 == null) callDepth36 = new Stack<int>();
				callDepth36.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.asw(this, _docuTypeList, useCurrentValue);
			}
			finally
			{
				callDepth36.Pop();
			}
		}
	}
}
