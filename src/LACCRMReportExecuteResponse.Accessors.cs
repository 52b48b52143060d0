/*
 * Holds the accessors and two helper methods of a report-execution response object. Each public
 * virtual method pushes a marker onto its own depth stack, forwards to
 * LACCRMReportExecuteResponseCoCHelper, and pops the marker in a finally block. Each matching Core
 * method does the actual work inside enter and exit trace events: a registered pre handler may
 * rewrite the argument, the backing field is assigned, and a registered post handler may rewrite
 * the returned value. The language and report-name setters truncate strings to an extended data
 * type length before storing them. appendErrorLog builds up the error text through the ErrorLog
 * accessor, and crossCheckOrganisations validates an organisation parameter and writes any failure
 * into that log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	public partial class LACCRMReportExecuteResponse : XppObjectBase
	{
		/// <summary>
		/// Stores _toPage in toPageNumber and returns it. useDefault is not read here. With a post
		/// handler, the returned value can differ from the field: if 5 is stored and the post
		/// handler sets the return value to 7, the caller gets 7 while toPageNumber stays 5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public int toPageCore(
			[In] int _toPage, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// Stays null when neither handler is registered. It is only used inside the handler
			// checks, so the common path allocates nothing.
			XppPrePostArgs xppPrePostArgs = null;
			int result;
			try
			{
				// The enter event is paired with the exit event in the finally block, so the exit
				// is traced even when a handler throws.
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::toPage", 504u);
				// The argument object is built only when a pre or post handler is set. When
				// toPagePostHandler is set, this block has always run, so the object exists at the
				// post step.
				if (LACCRMReportExecuteResponse.toPagePreHandler != null || LACCRMReportExecuteResponse.toPagePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.toPagePreHandler != null)
					{
						xppPrePostArgs.addArg("_toPage", _toPage);
						LACCRMReportExecuteResponse.toPagePreHandler(xppPrePostArgs);
						// Reading the argument back lets the pre handler replace the page number.
						// The boxed value is converted back to int.
						_toPage = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_toPage"));
					}
				}
				// The assignment comes after the pre handler, so the stored value is whatever that
				// handler left in the argument.
				this.toPageNumber = _toPage;
				result = this.toPageNumber;
				if (LACCRMReportExecuteResponse.toPagePostHandler != null)
				{
					xppPrePostArgs.setArg("_toPage", _toPage);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.toPagePostHandler(xppPrePostArgs);
					// This reads back the argument as the post handler left it, but the field has
					// already been written. Only the return-value override on the next line
					// reaches the caller.
					_toPage = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_toPage"));
					result = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::toPage", 504u);
			}

			return result;

		}

		/// <summary>
		/// The push and pop keep one stack entry per active copies call on this instance. The
		/// stack's Count therefore equals how deeply the call is currently nested.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("Copies")]
		public virtual int copies(
			[In] int _copies, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the passed argument is ignored and the stored field is
			// forwarded, so the call then behaves as a read of the current value.
			if (useDefault)
			{
				_copies = this.numberOfCopies;
			}
			try
			{
				// The stack is created on first use, so a fresh instance needs no set-up before
				// the first call.
				if (this.copiesDepth == null)
				{
					this.copiesDepth = new Stack<Int32>();
				}
				this.copiesDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.copies(this, _copies, useDefault);
			}
			finally
			{
				// Popping in finally keeps the stack balanced even when the helper throws.
				this.copiesDepth.Pop();
			}
		}

		/// <summary>
		/// Assigns numberOfCopies using the same pre-handler, store, post-handler order as
		/// toPageCore. There is no range check, so zero or negative counts are stored as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public int copiesCore(
			[In] int _copies, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			int result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::copies", 511u);
				if (LACCRMReportExecuteResponse.copiesPreHandler != null || LACCRMReportExecuteResponse.copiesPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.copiesPreHandler != null)
					{
						xppPrePostArgs.addArg("_copies", _copies);
						LACCRMReportExecuteResponse.copiesPreHandler(xppPrePostArgs);
						// A pre handler can substitute the copy count here, before it is stored.
						_copies = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_copies"));
					}
				}
				this.numberOfCopies = _copies;
				result = this.numberOfCopies;
				if (LACCRMReportExecuteResponse.copiesPostHandler != null)
				{
					xppPrePostArgs.setArg("_copies", _copies);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.copiesPostHandler(xppPrePostArgs);
					_copies = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_copies"));
					// The post handler can change only what the caller receives, not
					// numberOfCopies itself.
					result = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::copies", 511u);
			}

			return result;

		}

		/// <summary>
		/// Forwards the flag to the helper while SuccessDepth records the nesting. The stack is
		/// popped in finally, so an exception in the helper leaves it balanced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("Success")]
		public virtual bool Success(
			[In] bool _success, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the passed value is discarded and the current flag is
			// forwarded.
			if (useDefault)
			{
				_success = this.success;
			}
			try
			{
				if (this.SuccessDepth == null)
				{
					this.SuccessDepth = new Stack<Int32>();
				}
				this.SuccessDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.Success(this, _success, useDefault);
			}
			finally
			{
				this.SuccessDepth.Pop();
			}
		}

		/// <summary>
		/// Stores the flag in success and returns it, letting pre and post handlers replace the
		/// argument and the result in that order.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public bool SuccessCore(
			[In] bool _success, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::Success", 521u);
				if (LACCRMReportExecuteResponse.SuccessPreHandler != null || LACCRMReportExecuteResponse.SuccessPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.SuccessPreHandler != null)
					{
						xppPrePostArgs.addArg("_success", _success);
						LACCRMReportExecuteResponse.SuccessPreHandler(xppPrePostArgs);
						// Handler values come back as objects and are converted with
						// CastHelper.ToBoolean before use.
						_success = CastHelper.ToBoolean(xppPrePostArgs.getArg("_success"));
					}
				}
				this.success = _success;
				result = this.success;
				if (LACCRMReportExecuteResponse.SuccessPostHandler != null)
				{
					xppPrePostArgs.setArg("_success", _success);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.SuccessPostHandler(xppPrePostArgs);
					_success = CastHelper.ToBoolean(xppPrePostArgs.getArg("_success"));
					result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::Success", 521u);
			}

			return result;

		}

		/// <summary>
		/// Forwards the user language to the helper, tracking nesting on UserLanguageDepth with the
		/// same push-and-pop pattern as the other accessors.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("UserLanguageId")]
		public virtual string UserLanguage(
			[In] string _userLanguageId, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the stored user language replaces the argument.
			if (useDefault)
			{
				_userLanguageId = this.userLanguageId;
			}
			try
			{
				if (this.UserLanguageDepth == null)
				{
					this.UserLanguageDepth = new Stack<Int32>();
				}
				this.UserLanguageDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.UserLanguage(this, _userLanguageId, useDefault);
			}
			finally
			{
				this.UserLanguageDepth.Pop();
			}
		}

		/// <summary>
		/// Stores a user language id that is cut to the LanguageId type's length. Because the
		/// stored value is truncated, a longer input reads back shorter on the next default call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string UserLanguageCore(
			[In] string _userLanguageId, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::UserLanguage", 531u);
				if (LACCRMReportExecuteResponse.UserLanguagePreHandler != null || LACCRMReportExecuteResponse.UserLanguagePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.UserLanguagePreHandler != null)
					{
						// The pre handler already sees the truncated value. Any replacement it
						// supplies may be longer, which is why the value is truncated again below.
						xppPrePostArgs.addArg("_userLanguageId", EdtHelper.GetEdtStringTruncated(_userLanguageId, "LanguageId"));
						LACCRMReportExecuteResponse.UserLanguagePreHandler(xppPrePostArgs);
						_userLanguageId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_userLanguageId"));
					}
				}
				// This guarantees that the stored id fits the LanguageId length whatever the pre
				// handler returned.
				_userLanguageId = EdtHelper.GetEdtStringTruncated(_userLanguageId, "LanguageId");
				this.userLanguageId = EdtHelper.GetEdtStringTruncated(_userLanguageId, "LanguageId");
				result = this.userLanguageId;
				if (LACCRMReportExecuteResponse.UserLanguagePostHandler != null)
				{
					xppPrePostArgs.setArg("_userLanguageId", _userLanguageId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.UserLanguagePostHandler(xppPrePostArgs);
					_userLanguageId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_userLanguageId"));
					// A string returned by the post handler is passed to the caller without
					// truncation, so the result can differ from the stored field.
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::UserLanguage", 531u);
			}

			return result;

		}

		/// <summary>
		/// Forwards the report language to the helper, tracking nesting on ReportLanguageDepth.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("ReportLanguageId")]
		public virtual string ReportLanguage(
			[In] string _reportLanguageId, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the stored report language replaces the argument.
			if (useDefault)
			{
				_reportLanguageId = this.reportLanguageId;
			}
			try
			{
				if (this.ReportLanguageDepth == null)
				{
					this.ReportLanguageDepth = new Stack<Int32>();
				}
				this.ReportLanguageDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.ReportLanguage(this, _reportLanguageId, useDefault);
			}
			finally
			{
				this.ReportLanguageDepth.Pop();
			}
		}

		/// <summary>
		/// Follows the same pattern as UserLanguageCore but writes reportLanguageId. The two
		/// language fields are independent, so setting one never changes the other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string ReportLanguageCore(
			[In] string _reportLanguageId, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportLanguage", 541u);
				if (LACCRMReportExecuteResponse.ReportLanguagePreHandler != null || LACCRMReportExecuteResponse.ReportLanguagePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.ReportLanguagePreHandler != null)
					{
						xppPrePostArgs.addArg("_reportLanguageId", EdtHelper.GetEdtStringTruncated(_reportLanguageId, "LanguageId"));
						LACCRMReportExecuteResponse.ReportLanguagePreHandler(xppPrePostArgs);
						_reportLanguageId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_reportLanguageId"));
					}
				}
				// This truncates again after the pre handler, so a replacement id longer than
				// LanguageId is cut before it is stored.
				_reportLanguageId = EdtHelper.GetEdtStringTruncated(_reportLanguageId, "LanguageId");
				this.reportLanguageId = EdtHelper.GetEdtStringTruncated(_reportLanguageId, "LanguageId");
				result = this.reportLanguageId;
				if (LACCRMReportExecuteResponse.ReportLanguagePostHandler != null)
				{
					xppPrePostArgs.setArg("_reportLanguageId", _reportLanguageId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.ReportLanguagePostHandler(xppPrePostArgs);
					_reportLanguageId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_reportLanguageId"));
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportLanguage", 541u);
			}

			return result;

		}

		/// <summary>
		/// Has no return value and no useDefault flag. Each call always appends to the log, so
		/// calling it twice with the same text adds the text twice.
		/// </summary>
		[DebuggerHidden]
		public virtual void appendErrorLog(
			[In] string _messageToAppend
		)
		{
			try
			{
				if (this.appendErrorLogDepth == null)
				{
					this.appendErrorLogDepth = new Stack<Int32>();
				}
				this.appendErrorLogDepth.Push(0);
				LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.appendErrorLog(this, _messageToAppend);
			}
			finally
			{
				this.appendErrorLogDepth.Pop();
			}
		}

		/// <summary>
		/// Appends a message to the error log, inserting ". " first when the log is non-empty and
		/// does not already end in a period or a space. For example, "Failed" plus "Retry" gives
		/// "Failed. Retry", "Failed." plus "Retry" gives "Failed.Retry", and an empty log plus
		/// "Retry" gives "Retry".
		/// </summary>
		public void appendErrorLogCore(
			[In] string _messageToAppend
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::appendErrorLog", 552u);
				if (LACCRMReportExecuteResponse.appendErrorLogPreHandler != null || LACCRMReportExecuteResponse.appendErrorLogPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.appendErrorLogPreHandler != null)
					{
						xppPrePostArgs.addArg("_messageToAppend", _messageToAppend);
						LACCRMReportExecuteResponse.appendErrorLogPreHandler(xppPrePostArgs);
						_messageToAppend = CastHelper.ObjectToString(xppPrePostArgs.getArg("_messageToAppend"));
					}
				}
				// Substr with a start of Strlen and a length of 1 takes the last character,
				// because X++ string positions start at 1. Each ErrorLog() call here is a read
				// that goes through the public accessor with useDefault true.
				if (!string.IsNullOrEmpty(this.ErrorLog()) && EqualHelper.Equal(PredefinedFunctions.Substr(this.ErrorLog(), PredefinedFunctions.Strlen(this.ErrorLog()), 1), ".") == false && EqualHelper.Equal(PredefinedFunctions.Substr(this.ErrorLog(), PredefinedFunctions.Strlen(this.ErrorLog()), 1), " ") == false)
				{
					// The separator is written back before the message, so the log is updated
					// twice. Any ErrorLog handlers run once for each write.
					this.ErrorLog(PlusHelper.Plus(this.ErrorLog(), (object) ". "));
				}
				// The message is appended after any rewrite by the pre handler, so that handler
				// can change or blank the text that is logged.
				this.ErrorLog(PlusHelper.Plus(this.ErrorLog(), (object) _messageToAppend));
				if (LACCRMReportExecuteResponse.appendErrorLogPostHandler != null)
				{
					xppPrePostArgs.setArg("_messageToAppend", _messageToAppend);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					// The post handler runs after the log is already updated. Its change to the
					// argument is read back but not applied to the log.
					LACCRMReportExecuteResponse.appendErrorLogPostHandler(xppPrePostArgs);
					_messageToAppend = CastHelper.ObjectToString(xppPrePostArgs.getArg("_messageToAppend"));
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::appendErrorLog", 552u);
			}

		}

		/// <summary>
		/// Forwards to the helper and returns its verdict, with crossCheckOrganisationsDepth
		/// recording nested calls.
		/// </summary>
		[DebuggerHidden]
		public virtual bool crossCheckOrganisations()
		{
			try
			{
				if (this.crossCheckOrganisationsDepth == null)
				{
					this.crossCheckOrganisationsDepth = new Stack<Int32>();
				}
				this.crossCheckOrganisationsDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.crossCheckOrganisations(this);
			}
			finally
			{
				this.crossCheckOrganisationsDepth.Pop();
			}
		}

		/// <summary>
		/// Returns true only when the parameter map holds the organisation-name key, entityReport()
		/// yields a value, and validateConnections returns an empty string. A non-empty validation
		/// message is appended to the error log and gives false. A missing parameter or entity
		/// report gives false without adding to the log.
		/// </summary>
		public bool crossCheckOrganisationsCore()
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::crossCheckOrganisations", 574u);
				if (LACCRMReportExecuteResponse.crossCheckOrganisationsPreHandler != null || LACCRMReportExecuteResponse.crossCheckOrganisationsPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.crossCheckOrganisationsPreHandler != null)
					{
						LACCRMReportExecuteResponse.crossCheckOrganisationsPreHandler(xppPrePostArgs);
					}
				}
				// TrueFalseHelper.TrueFalse tests whether entityReport() returned a usable object.
				// That method is called again on the next line, so it is evaluated twice in this
				// branch.
				if (this.genericParametersMap.exists( LACCRMSymbols.Parameter_OrgName) && TrueFalseHelper.TrueFalse(this.entityReport()))
				{
					// The map value is converted to a string before it is passed to
					// validateConnections.
					string crossCheckResult = this.entityReport().validateConnections(CastHelper.ObjectToString(this.genericParametersMap.lookup( LACCRMSymbols.Parameter_OrgName)));
					if (!string.IsNullOrEmpty(crossCheckResult))
					{
						// This goes through the public appendErrorLog, so its depth tracking,
						// handlers and ". " separator rule all apply.
						this.appendErrorLog(crossCheckResult);
						result = false;
					}
					else
					{
						result = true;
					}
				}
				else
				{
					// This branch writes nothing to the error log, so a false result here carries
					// no message.
					result = false;
				}
				if (LACCRMReportExecuteResponse.crossCheckOrganisationsPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.crossCheckOrganisationsPostHandler(xppPrePostArgs);
					// A post handler can overturn the verdict, for example turning a failed check
					// into true, but it cannot remove text already appended to the log.
					result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::crossCheckOrganisations", 574u);
			}

			return result;

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("ErrorLog")]
		public virtual string ErrorLog(
			[In] string _errorLog, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the stored log is forwarded instead of the argument, which
			// is how the read-only calls in appendErrorLog get the current text.
			if (useDefault)
			{
				_errorLog = this.errorLog;
			}
			try
			{
				if (this.ErrorLogDepth == null)
				{
					this.ErrorLogDepth = new Stack<Int32>();
				}
				// The entry on ErrorLogDepth counts each read and write, including the several
				// calls made from a single appendErrorLog.
				this.ErrorLogDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.ErrorLog(this, _errorLog, useDefault);
			}
			finally
			{
				this.ErrorLogDepth.Pop();
			}
		}

		/// <summary>
		/// Stores the error text exactly as given, or as rewritten by the pre handler. Unlike the
		/// language and report-name setters there is no truncation, so the log can grow without a
		/// length cap here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string ErrorLogCore(
			[In] string _errorLog, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ErrorLog", 584u);
				if (LACCRMReportExecuteResponse.ErrorLogPreHandler != null || LACCRMReportExecuteResponse.ErrorLogPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.ErrorLogPreHandler != null)
					{
						xppPrePostArgs.addArg("_errorLog", _errorLog);
						LACCRMReportExecuteResponse.ErrorLogPreHandler(xppPrePostArgs);
						_errorLog = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorLog"));
					}
				}
				// A non-default call replaces the whole log rather than appending to it.
				// appendErrorLog builds on this by passing the old text plus the new text.
				this.errorLog = _errorLog;
				result = this.errorLog;
				if (LACCRMReportExecuteResponse.ErrorLogPostHandler != null)
				{
					xppPrePostArgs.setArg("_errorLog", _errorLog);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.ErrorLogPostHandler(xppPrePostArgs);
					_errorLog = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorLog"));
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ErrorLog", 584u);
			}

			return result;

		}

		/// <summary>
		/// Forwards the report name to the helper, tracking nesting on ReportNameDepth.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("ReportName")]
		public virtual string ReportName(
			[In] string _reportName, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the stored report name replaces the argument.
			if (useDefault)
			{
				_reportName = this.reportName;
			}
			try
			{
				if (this.ReportNameDepth == null)
				{
					this.ReportNameDepth = new Stack<Int32>();
				}
				this.ReportNameDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.ReportName(this, _reportName, useDefault);
			}
			finally
			{
				this.ReportNameDepth.Pop();
			}
		}

		/// <summary>
		/// Stores a report name cut to the LACReportName type's length, following the same
		/// truncate, store and post-handler order as the language setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string ReportNameCore(
			[In] string _reportName, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportName", 594u);
				if (LACCRMReportExecuteResponse.ReportNamePreHandler != null || LACCRMReportExecuteResponse.ReportNamePostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (LACCRMReportExecuteResponse.ReportNamePreHandler != null)
					{
						xppPrePostArgs.addArg("_reportName", EdtHelper.GetEdtStringTruncated(_reportName, "LACReportName"));
						LACCRMReportExecuteResponse.ReportNamePreHandler(xppPrePostArgs);
						_reportName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_reportName"));
					}
				}
				// The second truncation catches any over-long name that a pre handler substituted.
				_reportName = EdtHelper.GetEdtStringTruncated(_reportName, "LACReportName");
				this.reportName = EdtHelper.GetEdtStringTruncated(_reportName, "LACReportName");
				result = this.reportName;
				if (LACCRMReportExecuteResponse.ReportNamePostHandler != null)
				{
					xppPrePostArgs.setArg("_reportName", _reportName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					LACCRMReportExecuteResponse.ReportNamePostHandler(xppPrePostArgs);
					_reportName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_reportName"));
					// A post handler's return value goes to the caller untruncated and is not
					// written back to reportName.
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ReportName", 594u);
			}

			return result;

		}

		/// <summary>
		/// Forwards the title to the helper with ReportTitleDepth counting active calls. The stack
		/// is popped in finally, so the count stays correct when the helper throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[DataMember("ReportTitle")]
		public virtual string ReportTitle(
			[In] string _reportTitle, 
			[In, DefaultParameterValue(true)] Boolean useDefault
		)
		{
			// When useDefault is true, the stored title replaces the argument.
			if (useDefault)
			{
				_reportTitle = this.reportTitle;
			}
			try
			{
				if (this.ReportTitleDepth == null)
				{
					this.ReportTitleDepth = new Stack<Int32>();
				}
				this.ReportTitleDepth.Push(0);
				return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.ReportTitle(this, _reportTitle, useDefault);
			}
			finally
			{
				this.ReportTitleDepth.Pop();
			}
		}

	}
}
