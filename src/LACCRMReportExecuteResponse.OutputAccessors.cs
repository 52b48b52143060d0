/*
 * Holds the property-style accessors of a response object that carries a report's title, mapping
 * id, entity name, output flags, destination settings and several lists. The public virtual
 * accessors keep a per-member Stack<int> depth count and hand the chosen value to a matching
 * static method on LACCRMReportExecuteResponseCoCHelper. The Core methods write an enter trace,
 * let an optional pre handler rewrite the incoming value, store it in the backing field, and let
 * an optional post handler rewrite the returned value. They write the exit trace in a finally
 * block. The backing fields, depth stacks and pre/post handler delegates are shared instance state
 * across these calls.
 */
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
		/// <summary>
		/// Stores _reportTitle in reportTitle and returns it, routed through the optional pre and
		/// post handlers and bracketed by enter and exit trace events.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		public string ReportTitleCore(
			[In]	string 	_reportTitle, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// This stays null unless ReportTitlePreHandler or ReportTitlePostHandler is set. The
			// post block below relies on the same check, since ReportTitlePostHandler being
			// non-null means this object was created.
			XppPrePostArgs xppPrePostArgs = null;
			string returnValue;
			try
			{
				// The enter event is written before any handler runs. The finally block below
				// writes the exit event with identical arguments, so the pair appears even when a
				// handler throws.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportTitle", 604u);
				if (ReportTitlePreHandler != null || ReportTitlePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (ReportTitlePreHandler != null)
					{
						// ReportTitlePreHandler receives the incoming title and may replace it, so
						// the field below can end up holding a value the caller never passed.
						xppPrePostArgs.addArg(@"_reportTitle", 	_reportTitle);
						ReportTitlePreHandler(xppPrePostArgs);
						_reportTitle = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportTitle"));
					}
				}

				// The field is written before the post step runs. An exception thrown by
				// ReportTitlePostHandler therefore leaves the new title stored even though the
				// method never returns.
				reportTitle	= 	_reportTitle;

				returnValue = 
						reportTitle	;

				if (ReportTitlePostHandler != null)
				{
					xppPrePostArgs.setArg(@"_reportTitle", 	_reportTitle);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					// ReportTitlePostHandler may replace the return value, so the caller can get a
					// title that differs from reportTitle. The field itself is left as assigned
					// above.
					ReportTitlePostHandler(xppPrePostArgs);
					_reportTitle = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportTitle"));
					// When no post handler is set, the returned value is simply the stored
					// reportTitle.
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportTitle", 604u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for reportMappingId. With useCurrentValue true, which is the default, the
		/// argument is replaced by the stored field before anything else happens. For example,
		/// calling ReportMappingId("X") on an object that holds "R" hands "R" to the helper. Pass
		/// false to send the argument itself.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("ReportMappingId")]
		public virtual string ReportMappingId(
			[In]	string 	_reportMappingId, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_reportMappingId = reportMappingId;
			}
			try
			{
				// The stack is created lazily on the first call, so it stays null on an instance
				// whose accessor has never run.
				if (ReportMappingIdDepth == null) ReportMappingIdDepth = new Stack<int>();
				// It is pushed just before the helper call and popped in finally. While calls run,
				// the stack count equals the number of ReportMappingId calls in progress on this
				// object, nested ones included. The pushed value is always 0, so only the count
				// carries meaning.
				ReportMappingIdDepth.Push(0);
				// The result is whatever the static helper returns for this instance, the
				// already-substituted value and the unchanged flag.
				return LACCRMReportExecuteResponseCoCHelper.ReportMappingId(this, _reportMappingId, useCurrentValue);
			}
			finally
			{
				// This runs even when the helper throws, so an exception does not leave an extra
				// entry behind in ReportMappingIdDepth.
				ReportMappingIdDepth.Pop();
			}
		}


		/// <summary>
		/// This follows the same order as ReportTitleCore: an optional pre step through
		/// ReportMappingIdPreHandler, then store, then an optional post step through
		/// ReportMappingIdPostHandler that may change only the returned value.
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
				// The enter and exit events name the ReportMappingId method and share the same
				// arguments as their finally-block counterpart.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportMappingId", 614u);
				if (ReportMappingIdPreHandler != null || ReportMappingIdPostHandler != null)
				{
					// One args object carries state from the pre step into the post step, so the
					// post handler sees the argument as ReportMappingIdPreHandler left it.
					xppPrePostArgs = new XppPrePostArgs(this);
					if (ReportMappingIdPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_reportMappingId", 	_reportMappingId);
						ReportMappingIdPreHandler(xppPrePostArgs);
						_reportMappingId = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportMappingId"));
					}
				}

				// For example, if the caller passes "A" and ReportMappingIdPreHandler sets the arg
				// to "B", reportMappingId becomes "B" and "B" is the return value unless
				// ReportMappingIdPostHandler changes it.
				reportMappingId	= 	_reportMappingId;

				returnValue = 
						reportMappingId	;

				// This is reached only after the block above has run with
				// ReportMappingIdPostHandler non-null, so xppPrePostArgs is never null here.
				if (ReportMappingIdPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_reportMappingId", 	_reportMappingId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					ReportMappingIdPostHandler(xppPrePostArgs);
					_reportMappingId = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_reportMappingId"));
					// ObjectToString converts whatever return value the post handler left back to
					// a string. That converted value, not reportMappingId, is what the caller
					// receives.
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportMappingId", 614u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for entityName. With the default useCurrentValue of true, the argument is
		/// replaced by the stored entityName, so a call with only a name passes the current field
		/// to the helper.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("EntityName")]
		public virtual string EntityName(
			[In]	string 	_entityName, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_entityName = entityName;
			}
			try
			{
				// EntityNameDepth is created on first use and then reused for the life of the
				// instance.
				if (EntityNameDepth == null) EntityNameDepth = new Stack<int>();
				EntityNameDepth.Push(0);
				// The push above and the pop in finally bracket this helper call, so the stack
				// grows by one only for as long as the call runs.
				return LACCRMReportExecuteResponseCoCHelper.EntityName(this, _entityName, useCurrentValue);
			}
			finally
			{
				EntityNameDepth.Pop();
			}
		}


		/// <summary>
		/// The store happens between the EntityNamePreHandler and EntityNamePostHandler steps, so
		/// only EntityNamePreHandler can change what ends up in entityName.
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
				// The trace events are written around the whole body. Exceptions from
				// EntityNamePreHandler or EntityNamePostHandler still reach the exit event in
				// finally.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::EntityName", 624u);
				if (EntityNamePreHandler != null || EntityNamePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (EntityNamePreHandler != null)
					{
						xppPrePostArgs.addArg(@"_entityName", 	_entityName);
						EntityNamePreHandler(xppPrePostArgs);
						_entityName = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_entityName"));
					}
				}

				// When neither handler is set, xppPrePostArgs stays null and this assignment plus
				// the return are the whole effect.
				entityName	= 	_entityName;

				returnValue = 
						entityName	;

				if (EntityNamePostHandler != null)
				{
					xppPrePostArgs.setArg(@"_entityName", 	_entityName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					EntityNamePostHandler(xppPrePostArgs);
					_entityName = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_entityName"));
					// The post handler's result replaces returnValue, so the caller can get a name
					// that differs from the stored entityName.
					returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::EntityName", 624u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for the toScreen flag. Because useCurrentValue defaults to true, ToScreen(true)
		/// on an object whose toScreen is false passes false to the helper. ToScreen(true, false)
		/// passes true.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("ToScreen")]
		public virtual bool ToScreen(
			[In]	bool 	_toScreen, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_toScreen = toScreen;
			}
			try
			{
				// The stack is created lazily and counts ToScreen calls in progress on this
				// instance, with one push before the helper call and one pop after it.
				if (ToScreenDepth == null) ToScreenDepth = new Stack<int>();
				ToScreenDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.ToScreen(this, _toScreen, useCurrentValue);
			}
			finally
			{
				ToScreenDepth.Pop();
			}
		}


		/// <summary>
		/// Stores _toScreen in toScreen between the pre and post handler steps and returns the
		/// flag, possibly as rewritten by ToScreenPostHandler.
		/// </summary>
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
				if (ToScreenPreHandler != null || ToScreenPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (ToScreenPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_toScreen", 	_toScreen);
						ToScreenPreHandler(xppPrePostArgs);
						// CastHelper.ToBoolean converts whatever ToScreenPreHandler left in the
						// args back to a bool before it is stored.
						_toScreen = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_toScreen"));
					}
				}

				// The stored flag is the caller's value or, when ToScreenPreHandler is set, the
				// converted value it left in the args.
				toScreen	= 	_toScreen;

				returnValue = 
						toScreen	;

				if (ToScreenPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_toScreen", 	_toScreen);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					ToScreenPostHandler(xppPrePostArgs);
					_toScreen = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_toScreen"));
					// The post handler's return value goes through CastHelper.ToBoolean as well,
					// so the returned bool can differ from the stored toScreen.
					returnValue = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::ToScreen", 634u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for the requestFileData flag. Its defaulting and depth-tracking steps match
		/// those of ToScreen.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("RequestFileData")]
		public virtual bool RequestFileData(
			[In]	bool 	_requestFileData, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			// The backing field for RequestFileData is requestFileData. Keep both methods
			// pointing at requestFileData if either one changes.
			if (useCurrentValue)
			{
				_requestFileData = requestFileData;
			}
			try
			{
				// RequestFileDataDepth is set up on the first call. Its count goes up by one while
				// the helper call below runs and drops back in finally.
				if (RequestFileDataDepth == null) RequestFileDataDepth = new Stack<int>();
				RequestFileDataDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.RequestFileData(this, _requestFileData, useCurrentValue);
			}
			finally
			{
				RequestFileDataDepth.Pop();
			}
		}


		/// <summary>
		/// Runs the optional pre handler, stores the flag in requestFileData, then runs the
		/// optional post handler. The stored flag and the returned flag can differ only through
		/// RequestFileDataPostHandler.
		/// </summary>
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
				// The exit trace in the finally block uses the same source path, method name and
				// number, which keeps the pair matched.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::RequestFileData", 644u);
				if (RequestFileDataPreHandler != null || RequestFileDataPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (RequestFileDataPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_requestFileData", 	_requestFileData);
						RequestFileDataPreHandler(xppPrePostArgs);
						_requestFileData = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_requestFileData"));
					}
				}

				// Values from either the caller or RequestFileDataPreHandler land in
				// requestFileData.
				requestFileData	= 	_requestFileData;

				returnValue = 
						requestFileData	;

				if (RequestFileDataPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_requestFileData", 	_requestFileData);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					RequestFileDataPostHandler(xppPrePostArgs);
					_requestFileData = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_requestFileData"));
					// The returned bool is taken from the args after RequestFileDataPostHandler
					// runs, so it overrides the value stored above.
					returnValue = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::RequestFileData", 644u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for the destinationSettings object. With useCurrentValue true, the stored
		/// destinationSettings reference is sent to the helper in place of the argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("DestinationSettings")]
		public virtual LACDestinationSettings DestinationSettings(
			[In]	LACDestinationSettings 	_destinationSettings, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_destinationSettings = destinationSettings;
			}
			try
			{
				// The depth stack is created on the first call. A push and a pop around the helper
				// keep its count at the number of active DestinationSettings calls on this object.
				if (DestinationSettingsDepth == null) DestinationSettingsDepth = new Stack<int>();
				DestinationSettingsDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.DestinationSettings(this, _destinationSettings, useCurrentValue);
			}
			finally
			{
				DestinationSettingsDepth.Pop();
			}
		}


		/// <summary>
		/// Stores a LACDestinationSettings reference in destinationSettings, with optional pre and
		/// post handler steps around the store, and returns the possibly replaced object.
		/// </summary>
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
				if (DestinationSettingsPreHandler != null || DestinationSettingsPostHandler != null)
				{
					// The args object is built when either handler is set. The post block below
					// needs it even when only DestinationSettingsPostHandler exists.
					xppPrePostArgs = new XppPrePostArgs(this);
					if (DestinationSettingsPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_destinationSettings", 	_destinationSettings);
						DestinationSettingsPreHandler(xppPrePostArgs);
						// This is a direct cast, not a CastHelper conversion. If
						// DestinationSettingsPreHandler stores an object of another type under this
						// name, an InvalidCastException is thrown before the field is set.
						_destinationSettings = (LACDestinationSettings)xppPrePostArgs.getArg(@"_destinationSettings");
					}
				}

				// When DestinationSettingsPreHandler is not set, the caller's object goes straight
				// into the field.
				destinationSettings	= 	_destinationSettings;

				returnValue = 
						destinationSettings	;

				if (DestinationSettingsPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_destinationSettings", 	_destinationSettings);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					DestinationSettingsPostHandler(xppPrePostArgs);
					_destinationSettings = (LACDestinationSettings)xppPrePostArgs.getArg(@"_destinationSettings");
					// The same direct cast applies to DestinationSettingsPostHandler's return
					// value, so a wrong type fails here after the field has already been set.
					returnValue = (LACDestinationSettings)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				// The exit trace runs in finally, so it is written also when one of the direct
				// casts above throws.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::DestinationSettings", 654u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for the ranges array. Its attributes list it under the member name "Ranges"
		/// with string elements. With the default useCurrentValue, the stored ranges array is
		/// passed instead of the argument.
		/// </summary>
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
				_ranges = ranges;
			}
			try
			{
				// The stack is created lazily. It is pushed before the helper call and popped in
				// finally, so it returns to its earlier count after each call.
				if (RangesDepth == null) RangesDepth = new Stack<int>();
				RangesDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.Ranges(this, _ranges, useCurrentValue);
			}
			finally
			{
				RangesDepth.Pop();
			}
		}


		/// <summary>
		/// Stores an Array in ranges and returns it, with the same pre-store and post-store handler
		/// steps as the other Core methods.
		/// </summary>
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
				if (RangesPreHandler != null || RangesPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (RangesPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_ranges", 	_ranges);
						RangesPreHandler(xppPrePostArgs);
						// This is a direct cast rather than a CastHelper conversion, so a value of
						// another type left by RangesPreHandler throws here before ranges is set.
						_ranges = (Array)xppPrePostArgs.getArg(@"_ranges");
					}
				}

				// The field takes the caller's array or the one RangesPreHandler supplied.
				// RangesPostHandler cannot change it.
				ranges	= 	_ranges;

				returnValue = 
						ranges	;

				if (RangesPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_ranges", 	_ranges);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					RangesPostHandler(xppPrePostArgs);
					_ranges = (Array)xppPrePostArgs.getArg(@"_ranges");
					// The post handler's return value is cast back to Array and becomes the
					// result. A non-Array value throws here after ranges has already been stored.
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::Ranges", 665u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for printersList. Its attributes declare class elements named
		/// LACCRMListWithList. As in the other accessors, useCurrentValue true sends the stored
		/// printersList to the helper in place of the argument.
		/// </summary>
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
				// PrintersListDepth is created on first use and counts PrintersList calls in
				// progress on this instance.
				if (PrintersListDepth == null) PrintersListDepth = new Stack<int>();
				PrintersListDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.PrintersList(this, _printersList, useCurrentValue);
			}
			finally
			{
				PrintersListDepth.Pop();
			}
		}


		/// <summary>
		/// Stores an Array in printersList between the optional pre and post handler steps and
		/// returns the array, possibly replaced by PrintersListPostHandler.
		/// </summary>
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
				if (PrintersListPreHandler != null || PrintersListPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (PrintersListPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_printersList", 	_printersList);
						PrintersListPreHandler(xppPrePostArgs);
						// A direct cast here means a non-Array value left by PrintersListPreHandler
						// throws before printersList is assigned.
						_printersList = (Array)xppPrePostArgs.getArg(@"_printersList");
					}
				}

				// The stored array is the caller's or the pre handler's. The post step below
				// cannot reach this field.
				printersList	= 	_printersList;

				returnValue = 
						printersList	;

				if (PrintersListPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_printersList", 	_printersList);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					PrintersListPostHandler(xppPrePostArgs);
					_printersList = (Array)xppPrePostArgs.getArg(@"_printersList");
					// A direct cast again: a non-Array return value from PrintersListPostHandler
					// throws after printersList is set. The finally block still writes the exit
					// trace.
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::PrintersList", 676u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for overlayList, declared with class elements named LACCRMList. The default
		/// useCurrentValue of true passes the stored overlayList to the helper.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("OverlayList")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "LACCRMList")]
		public virtual Array OverlayList(
			[In]	Array 	_overlayList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				_overlayList = overlayList;
			}
			try
			{
				// The stack is created lazily. One push before the helper call and one pop in
				// finally keep it in step with active calls.
				if (OverlayListDepth == null) OverlayListDepth = new Stack<int>();
				OverlayListDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.OverlayList(this, _overlayList, useCurrentValue);
			}
			finally
			{
				OverlayListDepth.Pop();
			}
		}


		/// <summary>
		/// Stores an Array in overlayList and returns it, through the optional pre and post handler
		/// steps and the enter and exit trace events.
		/// </summary>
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
				// The trace pair for OverlayList brackets both handler steps. An exception from
				// either handler still produces the exit event.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::OverlayList", 687u);
				if (OverlayListPreHandler != null || OverlayListPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (OverlayListPreHandler != null)
					{
						xppPrePostArgs.addArg(@"_overlayList", 	_overlayList);
						OverlayListPreHandler(xppPrePostArgs);
						_overlayList = (Array)xppPrePostArgs.getArg(@"_overlayList");
					}
				}

				// The field takes whatever survived the OverlayListPreHandler step, and
				// OverlayListPostHandler can then change only the returned array.
				overlayList	= 	_overlayList;

				returnValue = 
						overlayList	;

				if (OverlayListPostHandler != null)
				{
					xppPrePostArgs.setArg(@"_overlayList", 	_overlayList);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(returnValue);
					OverlayListPostHandler(xppPrePostArgs);
					_overlayList = (Array)xppPrePostArgs.getArg(@"_overlayList");
					// The post handler's return value is cast back to Array and is what the caller
					// receives. A value of any other type throws here.
					returnValue = (Array)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", @"Dynamics.AX.Application.LACCRMReportExecuteResponse::OverlayList", 687u);
			}

			return returnValue;
		}

		/// <summary>
		/// Accessor for docuTypeList, declared with class elements named LACCRMList. It follows the
		/// same substitute, count and delegate steps as the accessors above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		[OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute("DocuTypeList")][Dynamics.AX.Application.Attributes.DataCollectionAttribute(Types.Class, "LACCRMList")]
		public virtual Array DocuTypeList(
			[In]	Array 	_docuTypeList, 
			[In, DefaultParameterValue(true)]	bool 	useCurrentValue)
		{
			if (useCurrentValue)
			{
				// With the default flag, a call such as DocuTypeList(someArray) sends the stored
				// docuTypeList to the helper and not someArray.
				_docuTypeList = docuTypeList;
			}
			try
			{
				// DocuTypeListDepth is created on the first call and reused afterwards.
				if (DocuTypeListDepth == null) DocuTypeListDepth = new Stack<int>();
				DocuTypeListDepth.Push(0);
				// The result is whatever LACCRMReportExecuteResponseCoCHelper.DocuTypeList returns
				// for this instance, the chosen array and the flag.
				return LACCRMReportExecuteResponseCoCHelper.DocuTypeList(this, _docuTypeList, useCurrentValue);
			}
			finally
			{
				// This pop pairs with the push above and runs even when the helper throws, so the
				// stack count does not drift.
				DocuTypeListDepth.Pop();
			}
		}
	}
}
