/*
 * Builds and prepares a report execution response from JSON request parameters. newFromParameters
 * and loadFromParameters create the object from a JObject, and initParameterKeyCore maps single
 * request keys onto the entity name, language and ranges. initCore resolves the report mapping,
 * report record and language, and can also resolve saved print settings. Each public entry point
 * pushes a marker onto its own stack, delegates to LACCRMReportExecuteResponseCoCHelper and pops
 * in finally, while each Core method holds the body inside trace enter/exit events and optional
 * pre and post handlers that may replace arguments and results. initCore relies on
 * genericParameters and origParameters, which the factory methods fill in, and getRunController
 * turns the report and print settings into a run controller that carries those generic parameters
 * plus the entity report id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Dynamics.Ax.Xpp;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Newtonsoft.Json.Linq;
using Array = Microsoft.Dynamics.Ax.Xpp.Array;

namespace Dynamics.AX.Application
{
	public partial class LACCRMReportExecuteResponse 
	{
        /// <summary>
        /// Applies one request parameter to the response by comparing key against four
        /// LACCRMSymbols constants. A key that matches none of them changes nothing but still
        /// reaches the post handler. For the two LCID keys, the string value is parsed as an
        /// integer culture id; for example "1033" gives a CultureInfo named "en-US", which is
        /// truncated to the LanguageId length before it is stored.
        /// </summary>
        public void initParameterKeyCore([In] string key, [In] object value)
		{
			// Stays null unless a pre or post handler is attached; the post block below relies on
			// it having been created whenever a post handler exists.
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initParameterKey", 128u);
				{
					// Arguments are packed only when a handler is subscribed, so without
					// subscribers the method does nothing beyond the trace events and the key
					// handling.
					if (initParameterKeyPreHandler != null || initParameterKeyPostHandler != null)
					{
						xppPrePostArgs = new XppPrePostArgs(this);
						if (initParameterKeyPreHandler != null)
						{
							xppPrePostArgs.addArg("key", key);
							xppPrePostArgs.addArg("value", value);
							initParameterKeyPreHandler(xppPrePostArgs);
							// The pre handler may rewrite key and value, and the branching below
							// uses the rewritten values.
							key = CastHelper.ObjectToString(xppPrePostArgs.getArg("key"));
							value = xppPrePostArgs.getArg("value");
						}
					}
				}
				if (EqualHelper.Equal(key, LACCRMSymbols.Parameter_PrimaryEntityType))
				{
					// A value that is not a string is ignored silently, leaving the entity name
					// unchanged.
					if (PredefinedFunctions.Typeof(value) == Types.String)
					{
						EntityName(CastHelper.ObjectToString(value));
					}
				}
				else if (EqualHelper.Equal(key, LACCRMSymbols.Parameter_OrgLcid))
				{
					if (PredefinedFunctions.Typeof(value) == Types.String)
					{
						// An id that .NET does not recognise makes the CultureInfo constructor
						// throw, so the method leaves through the finally block without storing a
						// language.
						CultureInfo orgCulture = new CultureInfo(PredefinedFunctions.str2int(CastHelper.ObjectToString(value)));
						// An empty culture Name counts as false, so only a named culture replaces
						// orgLang.
						if (TrueFalseHelper.TrueFalse(orgCulture) && TrueFalseHelper.TrueFalse(orgCulture.Name))
						{
							orgLang = EdtHelper.GetEdtStringTruncated(orgCulture.Name, @"LanguageId");
						}
					}
				}
				else if (EqualHelper.Equal(key, LACCRMSymbols.Parameter_UserLcid))
				{
					if (PredefinedFunctions.Typeof(value) == Types.String)
					{
						// Parsed the same way as the organisation id, but the result goes to
						// usrLang, which initCore prefers over orgLang when it picks the report
						// language.
						CultureInfo usrCulture = new CultureInfo(PredefinedFunctions.str2int(CastHelper.ObjectToString(value)));
						if (TrueFalseHelper.TrueFalse(usrCulture) && TrueFalseHelper.TrueFalse(usrCulture.Name))
						{
							usrLang = EdtHelper.GetEdtStringTruncated(usrCulture.Name, @"LanguageId");
						}
					}
				}
				else if (EqualHelper.Equal(key, LACCRMSymbols.Parameter_PrimaryItemIds))
				{
					// A whole Array replaces any ranges collected so far.
					if (value is Array)
					{
						Ranges(((Array) (value)));
					}
					else
					{
						// A scalar is appended instead, and an empty string Array is created on
						// first use.
						if (!TrueFalseHelper.TrueFalse(Ranges()))
						{
							Ranges(new Array(Types.String));
						}

						// Each scalar lands one past the current last index, so repeated scalar
						// values for this key accumulate in the order they arrive.
						Ranges().value((Ranges().lastIndex() + 1), value);
					}
				}
				if (initParameterKeyPostHandler != null)
				{
					xppPrePostArgs.setArg("key", key);
					xppPrePostArgs.setArg("value", value);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initParameterKeyPostHandler(xppPrePostArgs);
					key = CastHelper.ObjectToString(xppPrePostArgs.getArg("key"));
					value = xppPrePostArgs.getArg("value");
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
	@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initParameterKey", 128u);
            }
        }

		/// <summary>
		/// Pushes a marker on newFromParametersCallStack for the length of the call and hands the
		/// work to LACCRMReportExecuteResponseCoCHelper. The pop in finally keeps the stack
		/// balanced even when the call throws.
		/// </summary>
		[DebuggerHidden]
		public static LACCRMReportExecuteResponse newFromParameters([In] JObject _parameters)
		{
			try
			{
				if (newFromParametersCallStack == null)
				{
					newFromParametersCallStack = new Stack<int>();
				}

				newFromParametersCallStack.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.newFromParameters(null, _parameters);
			}
			finally
			{
				newFromParametersCallStack.Pop();
			}
		}

		/// <summary>
		/// Builds a successful response straight from the whole request object. The JObject is
		/// turned back into text and run through the generic serializer only to harvest its
		/// genericParameters, and the object itself is kept as origParameters. Unlike
		/// loadFromParameters, no response fields are deserialised here. A null _parameters makes
		/// the ToString call throw.
		/// </summary>
		public static LACCRMReportExecuteResponse newFromParametersCore([In] JObject _parameters)
		{
			XppPrePostArgs xppPrePostArgs = null;
			// Static fields are initialised before any handler field is read below.
			__InitStaticFields();
			LACCRMReportExecuteResponse _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::newFromParameters", 141u);
				if (newFromParametersPreHandler != null || newFromParametersPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (newFromParametersPreHandler != null)
					{
						xppPrePostArgs.addArg("_parameters", _parameters);
						newFromParametersPreHandler(xppPrePostArgs);
						_parameters = (JObject) xppPrePostArgs.getArg("_parameters");
					}
				}

				LACCRMReportExecuteResponse _response = new LACCRMReportExecuteResponse();
				LACCRMJsonSerializer _jsonSerializer = LACCRMJsonSerializer.construct();
				_jsonSerializer.deserializeObject(LACCRMJsonSerializer.__k_LACCRMJsonSerializerId, _parameters.ToString());
				_response.genericParameters(_jsonSerializer.genericParameters());
				_response.origParameters(_parameters);
				_response.Success(true);
				_result = _response;

				if (newFromParametersPostHandler != null)
				{
					xppPrePostArgs.setArg("_parameters", _parameters);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					// The post handler sees the built response as the return value and may replace
					// it; the cast back requires the replacement to be a
					// LACCRMReportExecuteResponse.
					xppPrePostArgs.setReturnValue(_result);
					newFromParametersPostHandler(xppPrePostArgs);
					_parameters = (JObject) xppPrePostArgs.getArg("_parameters");
					_result = (LACCRMReportExecuteResponse) xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::newFromParameters", 141u);
			}

			return _result;
		}

		[DebuggerHidden]
		public static LACCRMReportExecuteResponse loadFromParameters([In] JObject _parameters)
		{
			try
			{
				if (loadFromParametersCallStack == null)
				{
					loadFromParametersCallStack = new Stack<int>();
				}

				loadFromParametersCallStack.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.loadFromParameters(null, _parameters);
			}
			finally
			{
				loadFromParametersCallStack.Pop();
			}
		}

		/// <summary>
		/// Expects the response's own fields nested under a LACCRMReportExecuteResponse property.
		/// That node is deserialised into the returned instance and then removed, so only the
		/// remaining properties become generic parameters. For example,
		/// {"LACCRMReportExecuteResponse":{...},"a":1} gives a response built from the inner
		/// object, with genericParameters taken from {"a":1}.
		/// </summary>
		public static LACCRMReportExecuteResponse loadFromParametersCore([In] JObject _parameters)
		{
			XppPrePostArgs xppPrePostArgs = null;
			__InitStaticFields();
			LACCRMReportExecuteResponse _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadFromParameters", 162u);
				if (loadFromParametersPreHandler != null || loadFromParametersPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (loadFromParametersPreHandler != null)
					{
						xppPrePostArgs.addArg("_parameters", _parameters);
						loadFromParametersPreHandler(xppPrePostArgs);
						_parameters = (JObject) xppPrePostArgs.getArg("_parameters");
					}
				}

				LACCRMReportExecuteResponse _response = new LACCRMReportExecuteResponse();
				// A missing property gives null, while a property that holds a non-object token
				// makes the explicit JObject cast throw.
				JObject _requestParameters = ((JObject) (_parameters.GetValue("LACCRMReportExecuteResponse")));
				// Without the node the method still returns a response, marked unsuccessful with
				// an error logged, instead of throwing.
				if (!TrueFalseHelper.TrueFalse(_requestParameters))
				{
					_response.Success(false);
					_response.appendErrorLog(PredefinedFunctions.strfmt("Missing parameter %1", "LACCRMReportExecuteResponse"));
				}
				else
				{
					LACCRMJsonSerializer _jsonSerializer = LACCRMJsonSerializer.construct();
					// The deserialised instance replaces the empty response created above.
					_response = ((LACCRMReportExecuteResponse) (_jsonSerializer.deserializeObject(__k_LACCRMReportExecuteResponseId, _requestParameters.ToString())));
					// Remove changes the caller's JObject, so after the call the passed object no
					// longer holds the response node. A second serializer then reads this trimmed
					// object, and the same trimmed object is stored as origParameters.
					_parameters.Remove("LACCRMReportExecuteResponse");
					_jsonSerializer = LACCRMJsonSerializer.construct();
					_jsonSerializer.deserializeObject(LACCRMJsonSerializer.__k_LACCRMJsonSerializerId, _parameters.ToString());
					_response.genericParameters(_jsonSerializer.genericParameters());
					_response.origParameters(_parameters);
					_response.Success(true);
				}

				_result = _response;

				if (loadFromParametersPostHandler != null)
				{
					xppPrePostArgs.setArg("_parameters", _parameters);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(_result);
					loadFromParametersPostHandler(xppPrePostArgs);
					_parameters = (JObject) xppPrePostArgs.getArg("_parameters");
					_result = (LACCRMReportExecuteResponse) xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadFromParameters", 162u);
			}

			return _result;
		}

		/// <summary>
		/// Pushes a marker on initDepth and delegates to the helper, passing both the defaulted
		/// values and the original flags. The pop in finally keeps initDepth balanced when the call
		/// throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual void init([In] bool loadFromLastValue, [In] LACCRMReportExecuteContract contract, [In] [DefaultParameterValue(true)] bool loadFromLastValue_IsOptional, [In] [DefaultParameterValue(true)] bool contract_IsOptional)
		{
			// A true _IsOptional flag marks the argument as omitted and replaces it with its
			// default: false for loadFromLastValue and null for contract.
			if (loadFromLastValue_IsOptional)
			{
				loadFromLastValue = false;
			}

			if (contract_IsOptional)
			{
				contract = null;
			}

			try
			{
				if (initDepth == null)
				{
					initDepth = new Stack<int>();
				}

				initDepth.Push(0);
				LACCRMReportExecuteResponseCoCHelper.init(this, loadFromLastValue, contract, loadFromLastValue_IsOptional, contract_IsOptional);
			}
			finally
			{
				initDepth.Pop();
			}
		}

		/// <summary>
		/// Works out which report to run and how to present it, and sets Success true only when
		/// every step passes. The do-while(false) block runs once and uses break as an early exit:
		/// each failure sets Success false and skips straight to the post handler. Order matters,
		/// because the mapping id is settled before crossCheckOrganisations, and ReportName is set
		/// before the language lookup and the last-value load, both of which depend on it. The
		/// contract argument is only passed to the handlers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public void initCore([In] bool loadFromLastValue, [In] LACCRMReportExecuteContract contract, [In] [DefaultParameterValue(true)] bool loadFromLastValue_IsOptional, [In] [DefaultParameterValue(true)] bool contract_IsOptional)
		{
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::init", 266u);
				if (initPreHandler != null || initPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (initPreHandler != null)
					{
						xppPrePostArgs.addArg("loadFromLastValue", loadFromLastValue);
						xppPrePostArgs.addArg("contract", contract);
						initPreHandler(xppPrePostArgs);
						loadFromLastValue = CastHelper.ToBoolean(xppPrePostArgs.getArg("loadFromLastValue"));
						contract = (LACCRMReportExecuteContract) xppPrePostArgs.getArg("contract");
					}
				}

				do
				{
					// Stays null unless a mapping is resolved during this call, so when a mapping
					// id already exists the report check below is skipped.
					string _reportName = PredefinedFunctions.GetNullString();
					initFromOrigParameters();
					if (!TrueFalseHelper.TrueFalse(ReportMappingId()))
					{
						bool _success = false;
						string _errMsg = PredefinedFunctions.GetNullString();
						string _reportMappingId = PredefinedFunctions.GetNullString();
						// findReport returns a container that is read by position: element 1 is
						// the success flag, element 2 is a text and element 3 is the mapping id.
						object[] _reportResult = LACCRMEntityReport.findReport(genericParameters());
						_success = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_reportResult, 1));
						_errMsg = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_reportResult, 2));
						_reportMappingId = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_reportResult, 3));
						if (!_success)
						{
							Success(false);
							appendErrorLog(_errMsg);
							break;
						}

						// On success the second element is used as the report name, truncated to
						// the LACReportName length; on failure that same element is the error that
						// was logged.
						_reportName = EdtHelper.GetEdtStringTruncated(_errMsg, @"LACReportName");
						ReportMappingId(_reportMappingId);
					}

					// Runs whether or not the mapping came from findReport; on failure it sets
					// Success false without logging anything in this method.
					if (!crossCheckOrganisations())
					{
						Success(false);
						break;
					}

					// An existing ReportName is never overwritten, and the report record is
					// checked only for a name found during this call.
					if (!TrueFalseHelper.TrueFalse(ReportName()) && !string.IsNullOrEmpty(_reportName))
					{
						ReportName(_reportName);
						LACReport _report = LACReport.find(_reportName);
						if (!TrueFalseHelper.TrueFalse(_report))
						{
							Success(false);
							appendErrorLog(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"LAC", @"@LAC560"), _reportName));
							break;
						}

						// An inactive report stops initialisation in the same way as a missing
						// one.
						if (_report.Active == NoYes.No)
						{
							Success(false);
							appendErrorLog(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"LAC", @"@LAC258"), _reportName));
							break;
						}

						// An empty resolved title falls back to the report name.
						ReportTitle(LACLanguageText.resolveText(_report.Title));
						if (!TrueFalseHelper.TrueFalse(ReportTitle()))
						{
							ReportTitle(ReportName());
						}
					}

					string _orgLang = PredefinedFunctions.GetNullString();
					// The report's own language expression takes precedence. A controller with a
					// screen destination is built here, and the pre/post processing context it
					// yields is used to evaluate the Report_Language field.
					if (!string.IsNullOrEmpty(ReportName()))
					{
						LACReport _report = LACReport.find(ReportName());
						SrsPrintDestinationSettings _printDestinationSettings = new SrsPrintDestinationSettings();
						_printDestinationSettings.printMediumType(Dynamics.AX.Application.ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen);
						// Because loadPrintSettings_IsOptional is true, the explicit false is
						// replaced by the default, which is also false, so stored print settings
						// are not loaded here.
						LACRunController _runController = getRunController(_report, _printDestinationSettings, false, false, false, true);
						LACReportContractData _contractData = LACReportContractData.construct();
						_contractData.parmPrintDestinationSettings(_printDestinationSettings);
						_orgLang = CastHelper.ObjectToString(_report.fieldExpression().getField(LACSymbols.Report_Language, LACReportRun.initPrePostProcessing(_contractData, _contractData.parmPrintDestinationSettings()), _report.ReportName));
					}

					// Language priority is the report expression first, then the user LCID, then
					// the organisation LCID; if all three are empty, ReportLanguage keeps its
					// previous value.
					if (!string.IsNullOrEmpty(_orgLang))
					{
						ReportLanguage(_orgLang);
					}
					else if (!string.IsNullOrEmpty(usrLang))
					{
						ReportLanguage(usrLang);
					}
					else if (!string.IsNullOrEmpty(orgLang))
					{
						ReportLanguage(orgLang);
					}

					// Last values are keyed by company, user, class and report name, so each
					// report keeps its own saved print settings.
					if (loadFromLastValue)
					{
						SrsPrintDestinationSettings _destinationSettings = null;
						LACDestinationSettings lacDestinationSettings = null;
						object[] _lastValue = xSysLastValue.getValue(PredefinedFunctions.curext(), PredefinedFunctions.curusrid(), UtilElementType.Class, @"LACCRMReportExecuteContract", ReportName());
						// When nothing is stored, the settings fall back to screen output.
						if (TrueFalseHelper.TrueFalse(_lastValue))
						{
							_destinationSettings = new SrsPrintDestinationSettings();
							_destinationSettings.unpack(_lastValue);
						}
						else
						{
							_destinationSettings = new SrsPrintDestinationSettings();
							_destinationSettings.printMediumType(Dynamics.AX.Application.ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen);
						}

						// The chosen settings are loaded into the response's fields first, and
						// then the printer, document type, language, preview format and overlay
						// lists are filled.
						loadFromPrintSettings(_destinationSettings);
						PrintersList(initPrintersList());
						DocuTypeList(initDocuTypeList());
						LanguageList(initLanguageList());
						PreviewFormatList(initPreviewFormatList());
						OverlayList(initOveralayList());
						lacDestinationSettings = LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(_destinationSettings);
						// Permissions on the destination settings are then updated from the report
						// linked to the entity report.
						LACReportNameFinder.updatePermissionsFromReport(lacDestinationSettings, entityReport().LACReport(false, true));
					}

					// Reached only when no earlier step broke out of the block.
					Success(true);
				}
				while (false);

				// The post handler runs after both success and early failure, because break only
				// leaves the do block.
				if (initPostHandler != null)
				{
					xppPrePostArgs.setArg("loadFromLastValue", loadFromLastValue);
					xppPrePostArgs.setArg("contract", contract);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initPostHandler(xppPrePostArgs);
					loadFromLastValue = CastHelper.ToBoolean(xppPrePostArgs.getArg("loadFromLastValue"));
					contract = (LACCRMReportExecuteContract) xppPrePostArgs.getArg("contract");
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::init", 266u);
			}
		}

		/// <summary>
		/// An omitted report defaults to the record found by the current ReportName, an omitted
		/// printSettings to null and an omitted loadPrintSettings to false. The call is then
		/// delegated with the original flags, and getRunControllerDepth records nesting around it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual LACRunController getRunController([In] LACReport report, [In] SrsPrintDestinationSettings printSettings, [In] bool loadPrintSettings, [In] [DefaultParameterValue(true)] bool report_IsOptional, [In] [DefaultParameterValue(true)] bool printSettings_IsOptional, [In] [DefaultParameterValue(true)] bool loadPrintSettings_IsOptional)
		{
			if (report_IsOptional)
			{
				report = LACReport.find(ReportName());
			}

			if (printSettings_IsOptional)
			{
				printSettings = null;
			}

			if (loadPrintSettings_IsOptional)
			{
				loadPrintSettings = false;
			}

			try
			{
				if (getRunControllerDepth == null)
				{
					getRunControllerDepth = new Stack<int>();
				}

				getRunControllerDepth.Push(0);
				return LACCRMReportExecuteResponseCoCHelper.getRunController(this, report, printSettings, loadPrintSettings, report_IsOptional, printSettings_IsOptional, loadPrintSettings_IsOptional);
			}
			finally
			{
				getRunControllerDepth.Pop();
			}
		}

		/// <summary>
		/// Builds a run controller for report. When no settings are passed, new settings are
		/// created, filled from the response's fields if loadPrintSettings is set, and given a
		/// medium: screen when ToScreen is set, otherwise the medium mapped from the configured
		/// print destination types. The controller receives the settings through pack and unpack,
		/// followed by the run parameters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public LACRunController getRunControllerCore([In] LACReport report, [In] SrsPrintDestinationSettings printSettings, [In] bool loadPrintSettings, [In] [DefaultParameterValue(true)] bool report_IsOptional, [In] [DefaultParameterValue(true)] bool printSettings_IsOptional, [In] [DefaultParameterValue(true)] bool loadPrintSettings_IsOptional)
		{
			XppPrePostArgs xppPrePostArgs = null;
			LACRunController _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::getRunController", 307u);
				if (getRunControllerPreHandler != null || getRunControllerPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (getRunControllerPreHandler != null)
					{
						xppPrePostArgs.addArg("report", report);
						xppPrePostArgs.addArg("printSettings", printSettings);
						xppPrePostArgs.addArg("loadPrintSettings", loadPrintSettings);
						getRunControllerPreHandler(xppPrePostArgs);
						report = reportFromPrePostArg(xppPrePostArgs.getArg("report"));
						printSettings = (SrsPrintDestinationSettings) xppPrePostArgs.getArg("printSettings");
						loadPrintSettings = CastHelper.ToBoolean(xppPrePostArgs.getArg("loadPrintSettings"));
					}
				}

				Args args = (Args) new Args().VerifyKernelClass();
				if (!TrueFalseHelper.TrueFalse(printSettings))
				{
					printSettings = new SrsPrintDestinationSettings();
					if (loadPrintSettings)
					{
						loadToPrintSettings(printSettings);
					}

					printSettings.printMediumType(ToScreen() ? Dynamics.AX.Application.ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen : LACDestinationSettings.LACDest4Print2SRSPrintMediumType(LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings).destTypes4Print()));
				}

				// Forced re-run is allowed and requested on caller-supplied settings as well as on
				// newly created ones.
				LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings).allowForcedReRun(NoYes.Yes);
				LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings).forceReRun(NoYes.Yes);
				// File data is returned for screen output or whenever RequestFileData is set.
				if (printSettings.printMediumType() == Dynamics.AX.Application.ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen || RequestFileData())
				{
					LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings).returnFileData(NoYes.Yes);
				}

				args.record(report);

				// A form run for LACCRMEntityReport is created and initialised, then wrapped in an
				// archive form context together with the entity report's archive form and the
				// report, and that context becomes the caller in args.
				Args externalArgs = (Args) new Args("LACCRMEntityReport").VerifyKernelClass();
				FormRun formRun = ClassFactory.formRunClassOnClient(externalArgs);
				formRun.init();
				LACArchiveFormContext lacArchiveFormContext = LACArchiveFormContext.newContext(null, entityReport().findCreateArchiveForm(), report);
				lacArchiveFormContext.formRun(formRun);
				args.caller(lacArchiveFormContext);
				LACRunController lacRunController = LACRunController.newFromArgs(args, false);
				lacRunController.parmPrintSettings().unpack(((object[]) (printSettings.pack())));
				// Each generic parameter is copied into the controller's run parameters map, with
				// the string form of its value as the third argument.
				MapEnumerator mapEnumerator = genericParameters().getEnumerator();
				while (mapEnumerator.Movenext())
				{
					lacRunController.parmLACRunDataContract().parametersRunMap().insert(mapEnumerator.currentKey(), mapEnumerator.currentValue(), CastHelper.ObjectToString(mapEnumerator.currentValue()));
				}

				// After the loop, the entity report id is added under Parameter_CRMEntityReportId,
				// with ReportMappingId as its text.
				lacRunController.parmLACRunDataContract().parametersRunMap().insert(LACCRMSymbols.Parameter_CRMEntityReportId, entityReport().Id, ReportMappingId());
				_result = lacRunController;

				if (getRunControllerPostHandler != null)
				{
					xppPrePostArgs.setArg("report", report);
					xppPrePostArgs.setArg("printSettings", printSettings);
					xppPrePostArgs.setArg("loadPrintSettings", loadPrintSettings);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(_result);
					getRunControllerPostHandler(xppPrePostArgs);
					report = reportFromPrePostArg(xppPrePostArgs.getArg("report"));
					printSettings = (SrsPrintDestinationSettings) xppPrePostArgs.getArg("printSettings");
					loadPrintSettings = CastHelper.ToBoolean(xppPrePostArgs.getArg("loadPrintSettings"));
					_result = (LACRunController) xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::getRunController", 307u);
			}

			return _result;
		}

		/// <summary>
		/// Turns a handler argument back into a LACReport. A typed record is passed through
		/// GetMapTable and cast, while null or a plain Common gives an empty LACReport with a null
		/// cursor, so a handler that clears the argument never leaves report null.
		/// </summary>
		private static LACReport reportFromPrePostArg(object _value)
		{
			Common record = CastHelper.ObjectToCommon(_value) as Common;
			if (record != null && record.GetType() != typeof(Common))
			{
				return (LACReport) record.GetMapTable();
			}

			LACReport report = new LACReport();
			report.SetNullCursor();
			return report;
		}
	}
}
