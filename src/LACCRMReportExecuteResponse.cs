namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using global::Dynamics.AX.Application.Attributes;
    using DataMemberAttribute = global::Dynamics.AX.Application.Attributes.DataMemberAttribute;
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LACCRMReportExecuteResponse")]
    [global::Dynamics.AX.Application.Attributes.DataContractAttribute("LACCRMReportExecuteResponse")]
    public partial class LACCRMReportExecuteResponse : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMReportExecuteResponseId;
        
        public bool success;
        
        public string entityName;
        
        public string errorLog;
        
        public string reportName;
        
        public string reportTitle;
        
        public bool toScreen;
        
        public bool printAllPagesFlag;
        
        public bool requestFileData;
        
        public int fromPageNumber;
        
        public int toPageNumber;
        
        public int numberOfCopies;
        
        public LACDestinationSettings destinationSettings;
        
        public Microsoft.Dynamics.Ax.Xpp.Array ranges;
        
        public string companyId;
        
        public string userLanguageId;
        
        public string reportLanguageId;
        
        public string usrLang;
        
        public string orgLang;
        
        public Microsoft.Dynamics.Ax.Xpp.Array printersList;
        
        public Microsoft.Dynamics.Ax.Xpp.Array overlayList;
        
        public Microsoft.Dynamics.Ax.Xpp.Array docuTypeList;
        
        public Microsoft.Dynamics.Ax.Xpp.Array previewFormatList;
        
        public Microsoft.Dynamics.Ax.Xpp.Array languageList;
        
        public Microsoft.Dynamics.Ax.Xpp.Array resultList;
        
        public string reportMappingId;
        
        public Map genericParametersMap;
        
        public global::Dynamics.AX.Application.LACCRMEntityReport entityReportRecord;
        
        public Newtonsoft.Json.Linq.JObject origParametersJson;
        
        public Map methodDictMap;
        
        public static XppPrePostDelegate origParametersPreHandler;

        public static XppPrePostDelegate origParametersPostHandler;

        public static XppPrePostDelegate entityReportPreHandler;

        public static XppPrePostDelegate entityReportPostHandler;

        public static XppPrePostDelegate genericParametersPreHandler;

        public static XppPrePostDelegate genericParametersPostHandler;

        public static XppPrePostDelegate initParameterKeyPreHandler;

        public static XppPrePostDelegate initParameterKeyPostHandler;

        public static XppPrePostDelegate newFromParametersPreHandler;

        public static XppPrePostDelegate newFromParametersPostHandler;

        public static XppPrePostDelegate loadFromParametersPreHandler;

        public static XppPrePostDelegate loadFromParametersPostHandler;

        public static XppPrePostDelegate initPreHandler;

        public static XppPrePostDelegate initPostHandler;

        public static XppPrePostDelegate getRunControllerPreHandler;

        public static XppPrePostDelegate getRunControllerPostHandler;

        public static XppPrePostDelegate initFromOrigParametersPreHandler;

        public static XppPrePostDelegate initFromOrigParametersPostHandler;

        public static XppPrePostDelegate loadFromPrintSettingsPreHandler;

        public static XppPrePostDelegate loadFromPrintSettingsPostHandler;

        public static XppPrePostDelegate loadToPrintSettingsPreHandler;

        public static XppPrePostDelegate loadToPrintSettingsPostHandler;

        public static XppPrePostDelegate printAllPagesPreHandler;

        public static XppPrePostDelegate printAllPagesPostHandler;

        public static XppPrePostDelegate fromPagePreHandler;

        public static XppPrePostDelegate fromPagePostHandler;

        public static XppPrePostDelegate toPagePreHandler;

        public static XppPrePostDelegate toPagePostHandler;

        public static XppPrePostDelegate copiesPreHandler;

        public static XppPrePostDelegate copiesPostHandler;

        public static XppPrePostDelegate SuccessPreHandler;

        public static XppPrePostDelegate SuccessPostHandler;

        public static XppPrePostDelegate UserLanguagePreHandler;

        public static XppPrePostDelegate UserLanguagePostHandler;

        public static XppPrePostDelegate ReportLanguagePreHandler;

        public static XppPrePostDelegate ReportLanguagePostHandler;

        public static XppPrePostDelegate appendErrorLogPreHandler;

        public static XppPrePostDelegate appendErrorLogPostHandler;

        public static XppPrePostDelegate crossCheckOrganisationsPreHandler;

        public static XppPrePostDelegate crossCheckOrganisationsPostHandler;

        public static XppPrePostDelegate ErrorLogPreHandler;

        public static XppPrePostDelegate ErrorLogPostHandler;

        public static XppPrePostDelegate ReportNamePreHandler;

        public static XppPrePostDelegate ReportNamePostHandler;

        public static XppPrePostDelegate ReportTitlePreHandler;

        public static XppPrePostDelegate ReportTitlePostHandler;

        public static XppPrePostDelegate ReportMappingIdPreHandler;

        public static XppPrePostDelegate ReportMappingIdPostHandler;

        public static XppPrePostDelegate EntityNamePreHandler;

        public static XppPrePostDelegate EntityNamePostHandler;

        public static XppPrePostDelegate ToScreenPreHandler;

        public static XppPrePostDelegate ToScreenPostHandler;

        public static XppPrePostDelegate RequestFileDataPreHandler;

        public static XppPrePostDelegate RequestFileDataPostHandler;

        public static XppPrePostDelegate DestinationSettingsPreHandler;

        public static XppPrePostDelegate DestinationSettingsPostHandler;

        public static XppPrePostDelegate RangesPreHandler;

        public static XppPrePostDelegate RangesPostHandler;

        public static XppPrePostDelegate PrintersListPreHandler;

        public static XppPrePostDelegate PrintersListPostHandler;

        public static XppPrePostDelegate OverlayListPreHandler;

        public static XppPrePostDelegate OverlayListPostHandler;

        public static XppPrePostDelegate DocuTypeListPreHandler;

        public static XppPrePostDelegate DocuTypeListPostHandler;

        public static XppPrePostDelegate PreviewFormatListPreHandler;

        public static XppPrePostDelegate PreviewFormatListPostHandler;

        public static XppPrePostDelegate LanguageListPreHandler;

        public static XppPrePostDelegate LanguageListPostHandler;

        public static XppPrePostDelegate CompanyIdPreHandler;

        public static XppPrePostDelegate CompanyIdPostHandler;

        public static XppPrePostDelegate ResultListPreHandler;

        public static XppPrePostDelegate ResultListPostHandler;

        private Stack<int> responseMethodDictMapDepth;

        private Stack<int> origParametersDepth;

        private Stack<int> entityReportDepth;

        private Stack<int> genericParametersDepth;

        private Stack<int> initParameterKeyDepth;

        private Stack<int> initDepth;

        private Stack<int> getRunControllerDepth;

        private Stack<int> initPrintersListDepth;

        private Stack<int> initOveralayListDepth;

        private Stack<int> initDocuTypeListDepth;

        private Stack<int> initPreviewFormatListDepth;

        private Stack<int> initLanguageListDepth;

        private Stack<int> initFromOrigParametersDepth;

        private Stack<int> loadFromPrintSettingsDepth;

        private Stack<int> loadToPrintSettingsDepth;

        private Stack<int> printAllPagesDepth;

        private Stack<int> fromPageDepth;

        private Stack<int> toPageDepth;

        private Stack<int> copiesDepth;

        private Stack<int> SuccessDepth;

        private Stack<int> UserLanguageDepth;

        private Stack<int> ReportLanguageDepth;

        private Stack<int> appendErrorLogDepth;

        private Stack<int> crossCheckOrganisationsDepth;

        private Stack<int> ErrorLogDepth;

        private Stack<int> ReportNameDepth;

        private Stack<int> ReportTitleDepth;

        private Stack<int> ReportMappingIdDepth;

        private Stack<int> EntityNameDepth;

        private Stack<int> ToScreenDepth;

        private Stack<int> RequestFileDataDepth;

        private Stack<int> DestinationSettingsDepth;

        private Stack<int> RangesDepth;

        private Stack<int> PrintersListDepth;

        private Stack<int> OverlayListDepth;

        private Stack<int> DocuTypeListDepth;

        private Stack<int> PreviewFormatListDepth;

        private Stack<int> LanguageListDepth;

        private Stack<int> CompanyIdDepth;

        private Stack<int> ResultListDepth;
        
        [DebuggerHidden]
        public LACCRMReportExecuteResponse()
        {
            this.__InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMReportExecuteResponse()
        {
            try
            {
                __k_LACCRMReportExecuteResponseId = PredefinedFunctions.ClassName2Id("LACCRMReportExecuteResponse");
            }
            catch (global::System.Exception e)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((System.Int64)((System.IntPtr)typeof(global::Dynamics.AX.Application.LACCRMReportExecuteResponse).TypeHandle.Value), 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((System.Int64)((System.IntPtr)typeof(global::Dynamics.AX.Application.LACCRMReportExecuteResponse).TypeHandle.Value), 1), ((System.Boolean)value));
            }
        }
        
        private void __InitFields()
        {
            __InitStaticFields();
            entityName = PredefinedFunctions.GetNullString();
            errorLog = PredefinedFunctions.GetNullString();
            reportName = PredefinedFunctions.GetNullString();
            reportTitle = PredefinedFunctions.GetNullString();
            companyId = PredefinedFunctions.GetNullString();
            userLanguageId = PredefinedFunctions.GetNullString();
            reportLanguageId = PredefinedFunctions.GetNullString();
            usrLang = PredefinedFunctions.GetNullString();
            orgLang = PredefinedFunctions.GetNullString();
            reportMappingId = PredefinedFunctions.GetNullString();
            entityReportRecord = new LACCRMEntityReport();
        }
        
        public override System.Int32 handle()
        {
            return __k_LACCRMReportExecuteResponseId;
        }
        
        [DebuggerHidden]
        protected virtual Map responseMethodDictMap()
        {
            try
            {
                if(responseMethodDictMapDepth == null)
                {
                    responseMethodDictMapDepth = new Stack<int>();
                }
                responseMethodDictMapDepth.Push(0);
                return LACCRMReportExecuteResponseCoCHelper.responseMethodDictMap(this);
            }
            finally
            {
                responseMethodDictMapDepth.Pop();
            }
        }
        
        protected Map responseMethodDictMapBody()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::responseMethodDictMap", 43u);
                if (TrueFalseHelper.TrueFalse(methodDictMap))
                {
                    return methodDictMap;
                }
                methodDictMap = new Map(Types.String, Types.AnyType);
                SysDictClass sysDictClass = (SysDictClass)new SysDictClass(__k_LACCRMReportExecuteResponseId).VerifyKernelClass();
                Set set = sysDictClass.methods(true, false, true);
                SetEnumerator setEnumerator = set.getEnumerator();
                while (setEnumerator.Movenext())
                {
                    SysDictMethod method = (SysDictMethod)setEnumerator.Current();
                    Microsoft.Dynamics.Ax.Xpp.SpecialClass.MethodInfo sysDictMethod = (Microsoft.Dynamics.Ax.Xpp.SpecialClass.MethodInfo)method;
                    DataMemberAttribute dataMemberAttribute = (DataMemberAttribute)sysDictMethod.Getattribute("DataMemberAttribute");
                    if (TrueFalseHelper.TrueFalse(dataMemberAttribute) && !String.IsNullOrEmpty(dataMemberAttribute.Name()))
                    {
                        methodDictMap.insert(dataMemberAttribute.Name(), method);
                    }
                }
                return methodDictMap;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::responseMethodDictMap", 43u);
            }
        }
        
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Newtonsoft.Json.Linq.JObject origParameters([In] Newtonsoft.Json.Linq.JObject _origParameters, [In] [DefaultParameterValue(true)] System.Boolean _origParameters_IsOptional)
        {
            if (_origParameters_IsOptional)
            {
                _origParameters = origParametersJson;
            }
            try
            {
                if(origParametersDepth == null)
                {
                    origParametersDepth = new Stack<int>();
                }
                origParametersDepth.Push(0);
                return LACCRMReportExecuteResponseCoCHelper.origParameters(this, _origParameters, _origParameters_IsOptional);
            }
            finally
            {
                origParametersDepth.Pop();
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public Newtonsoft.Json.Linq.JObject origParametersBody([In] Newtonsoft.Json.Linq.JObject _origParameters, [In] [DefaultParameterValue(true)] System.Boolean _origParameters_IsOptional)
        {
            XppPrePostArgs XppPrePostArgsInstance = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::origParameters", 49u);
                if (origParametersPreHandler != null || origParametersPostHandler != null)
                {
                    XppPrePostArgsInstance = new XppPrePostArgs(this);
                    if (origParametersPreHandler != null)
                    {
                        XppPrePostArgsInstance.addArg("_origParameters", _origParameters);
                        origParametersPreHandler(XppPrePostArgsInstance);
                        _origParameters = ((Newtonsoft.Json.Linq.JObject)XppPrePostArgsInstance.getArg("_origParameters"));
                    }
                }
                origParametersJson = _origParameters;
                Newtonsoft.Json.Linq.JObject origParameters_RetValue = origParametersJson;
                if (origParametersPostHandler != null)
                {
                    XppPrePostArgsInstance.setArg("_origParameters", _origParameters);
                    XppPrePostArgsInstance.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostArgsInstance.setReturnValue(origParameters_RetValue);
                    origParametersPostHandler(XppPrePostArgsInstance);
                    _origParameters = ((Newtonsoft.Json.Linq.JObject)XppPrePostArgsInstance.getArg("_origParameters"));
                    origParameters_RetValue = ((Newtonsoft.Json.Linq.JObject)XppPrePostArgsInstance.getReturnValue());
                }
                return origParameters_RetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::origParameters", 49u);
            }
        }
        
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Dynamics.AX.Application.LACCRMEntityReport entityReport([In] global::Dynamics.AX.Application.LACCRMEntityReport _entityReport, [In] [DefaultParameterValue(true)] System.Boolean _entityReport_IsOptional)
        {
            if (_entityReport_IsOptional)
            {
                _entityReport = entityReportRecord;
            }
            try
            {
                if(entityReportDepth == null)
                {
                    entityReportDepth = new Stack<int>();
                }
                entityReportDepth.Push(0);
                return LACCRMReportExecuteResponseCoCHelper.entityReport(this, _entityReport, _entityReport_IsOptional);
            }
            finally
            {
                entityReportDepth.Pop();
            }
        }
        
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public LACCRMEntityReport entityReportBody([In] LACCRMEntityReport _entityReport, [In] [DefaultParameterValue(true)] System.Boolean _entityReport_IsOptional)
        {
            XppPrePostArgs XppPrePostArgsInstance = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::entityReport", 62u);
                if (entityReportPreHandler != null || entityReportPostHandler != null)
                {
                    XppPrePostArgsInstance = new XppPrePostArgs(this);
                    if (entityReportPreHandler != null)
                    {
                        XppPrePostArgsInstance.addArg("_entityReport", _entityReport);
                        entityReportPreHandler(XppPrePostArgsInstance);
                        _entityReport = toEntityReport(XppPrePostArgsInstance.getArg("_entityReport"));
                    }
                }
                if (!_entityReport_IsOptional)
                {
                    entityReportRecord = _entityReport;
                }

                if (!TrueFalseHelper.TrueFalse(entityReportRecord) && !String.IsNullOrEmpty(ReportMappingId()))
                {
                    entityReportRecord = global::Dynamics.AX.Application.LACCRMEntityReport.find(PredefinedFunctions.str2guid(ReportMappingId()));
                }
                LACCRMEntityReport entityReport_RetValue = entityReportRecord;
                if (entityReportPostHandler != null)
                {
                    XppPrePostArgsInstance.setArg("_entityReport", _entityReport);
                    XppPrePostArgsInstance.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostArgsInstance.setReturnValue(entityReport_RetValue);
                    entityReportPostHandler(XppPrePostArgsInstance);
                    _entityReport = toEntityReport(XppPrePostArgsInstance.getArg("_entityReport"));
                    entityReport_RetValue = toEntityReport(XppPrePostArgsInstance.getReturnValue());
                }
                return entityReport_RetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::entityReport", 62u);
            }
        }
        
        private static LACCRMEntityReport toEntityReport(object _value)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(_value) as Microsoft.Dynamics.Ax.Xpp.Common;
            if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (LACCRMEntityReport)common.GetMapTable();
            }
            LACCRMEntityReport nullRecord = new LACCRMEntityReport();
            nullRecord.SetNullCursor();
            return nullRecord;
        }
        
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Map genericParameters([In] Map _genericParameters, [In] [DefaultParameterValue(true)] System.Boolean _genericParameters_IsOptional)
        {
            if (_genericParameters_IsOptional)
            {
                _genericParameters = genericParametersMap;
            }
            try
            {
                if(genericParametersDepth == null)
                {
                    genericParametersDepth = new Stack<int>();
                }
                genericParametersDepth.Push(0);
                return LACCRMReportExecuteResponseCoCHelper.genericParameters(this, _genericParameters, _genericParameters_IsOptional);
            }
            finally
            {
                genericParametersDepth.Pop();
            }
        }
        
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Map genericParametersBody([In] Map _genericParameters, [In] [DefaultParameterValue(true)] System.Boolean _genericParameters_IsOptional)
        {
            XppPrePostArgs XppPrePostArgsInstance = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::genericParameters", 75u);
                if (genericParametersPreHandler != null || genericParametersPostHandler != null)
                {
                    XppPrePostArgsInstance = new XppPrePostArgs(this);
                    if (genericParametersPreHandler != null)
                    {
                        XppPrePostArgsInstance.addArg("_genericParameters", _genericParameters);
                        genericParametersPreHandler(XppPrePostArgsInstance);
                        _genericParameters = ((Map)XppPrePostArgsInstance.getArg("_genericParameters"));
                    }
                }
                if (!_genericParameters_IsOptional)
                {
                    genericParametersMap = _genericParameters;
                    if(genericParametersMap.exists(LACCRMSymbols.Parameter_PrimaryItemIds))
                    {
                        genericParametersMap.insert(LACCRMSymbols.Parameter_PrimaryItemIdsStripped, PredefinedFunctions.@remove(CastHelper.ObjectToString(genericParametersMap.lookup(LACCRMSymbols.Parameter_PrimaryItemIds)), "-"));
                    }
                }
                Map genericParameters_RetValue = genericParametersMap;
                if (genericParametersPostHandler != null)
                {
                    XppPrePostArgsInstance.setArg("_genericParameters", _genericParameters);
                    XppPrePostArgsInstance.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostArgsInstance.setReturnValue(genericParameters_RetValue);
                    genericParametersPostHandler(XppPrePostArgsInstance);
                    _genericParameters = ((Map)XppPrePostArgsInstance.getArg("_genericParameters"));
                    genericParameters_RetValue = ((Map)XppPrePostArgsInstance.getReturnValue());
                }
                return genericParameters_RetValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::genericParameters", 75u);
            }
        }
        
        [DebuggerHidden]
        public virtual void initParameterKey([In] string key, [In] object value)
        {
            try
            {
                if(initParameterKeyDepth == null)
                {
                    initParameterKeyDepth = new Stack<int>();
                }
                initParameterKeyDepth.Push(0);
                LACCRMReportExecuteResponseCoCHelper.initParameterKey(this, key, value);
            }
            finally
            {
                initParameterKeyDepth.Pop();
            }
        }

        // Getter and setter forms of the accessors: X() reads, X(value) sets.
        public Newtonsoft.Json.Linq.JObject origParameters() => origParameters(default(Newtonsoft.Json.Linq.JObject), true);
        public Newtonsoft.Json.Linq.JObject origParameters(Newtonsoft.Json.Linq.JObject _value) => origParameters(_value, false);
        public LACCRMEntityReport entityReport() => entityReport(default(LACCRMEntityReport), true);
        public Map genericParameters() => genericParameters(default(Map), true);
        public Map genericParameters(Map _value) => genericParameters(_value, false);
        public bool printAllPages() => printAllPages(default(bool), true);
        public bool printAllPages(bool _value) => printAllPages(_value, false);
        public int fromPage() => fromPage(default(int), true);
        public int fromPage(int _value) => fromPage(_value, false);
        public int toPage() => toPage(default(int), true);
        public int toPage(int _value) => toPage(_value, false);
        public int copies() => copies(default(int), true);
        public int copies(int _value) => copies(_value, false);
        public bool Success() => Success(default(bool), true);
        public bool Success(bool _value) => Success(_value, false);
        public string UserLanguage() => UserLanguage(default(string), true);
        public string UserLanguage(string _value) => UserLanguage(_value, false);
        public string ReportLanguage() => ReportLanguage(default(string), true);
        public string ReportLanguage(string _value) => ReportLanguage(_value, false);
        public string ErrorLog() => ErrorLog(default(string), true);
        public string ErrorLog(string _value) => ErrorLog(_value, false);
        public string ReportName() => ReportName(default(string), true);
        public string ReportName(string _value) => ReportName(_value, false);
        public string ReportTitle() => ReportTitle(default(string), true);
        public string ReportTitle(string _value) => ReportTitle(_value, false);
        public string ReportMappingId() => ReportMappingId(default(string), true);
        public string ReportMappingId(string _value) => ReportMappingId(_value, false);
        public string EntityName() => EntityName(default(string), true);
        public string EntityName(string _value) => EntityName(_value, false);
        public bool ToScreen() => ToScreen(default(bool), true);
        public bool ToScreen(bool _value) => ToScreen(_value, false);
        public bool RequestFileData() => RequestFileData(default(bool), true);
        public bool RequestFileData(bool _value) => RequestFileData(_value, false);
        public LACDestinationSettings DestinationSettings() => DestinationSettings(default(LACDestinationSettings), true);
        public LACDestinationSettings DestinationSettings(LACDestinationSettings _value) => DestinationSettings(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array Ranges() => Ranges(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array Ranges(Microsoft.Dynamics.Ax.Xpp.Array _value) => Ranges(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array PrintersList() => PrintersList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array PrintersList(Microsoft.Dynamics.Ax.Xpp.Array _value) => PrintersList(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array OverlayList() => OverlayList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array OverlayList(Microsoft.Dynamics.Ax.Xpp.Array _value) => OverlayList(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array DocuTypeList() => DocuTypeList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array DocuTypeList(Microsoft.Dynamics.Ax.Xpp.Array _value) => DocuTypeList(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array PreviewFormatList() => PreviewFormatList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array PreviewFormatList(Microsoft.Dynamics.Ax.Xpp.Array _value) => PreviewFormatList(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array LanguageList() => LanguageList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array LanguageList(Microsoft.Dynamics.Ax.Xpp.Array _value) => LanguageList(_value, false);
        public string CompanyId() => CompanyId(default(string), true);
        public string CompanyId(string _value) => CompanyId(_value, false);
        public Microsoft.Dynamics.Ax.Xpp.Array ResultList() => ResultList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public Microsoft.Dynamics.Ax.Xpp.Array ResultList(Microsoft.Dynamics.Ax.Xpp.Array _value) => ResultList(_value, false);

        public partial class LACCRMReportExecuteResponseCoCHelper
        {
            public static Map responseMethodDictMap(LACCRMReportExecuteResponse _this) => _this.responseMethodDictMapBody();
            public static Newtonsoft.Json.Linq.JObject origParameters(LACCRMReportExecuteResponse _this, Newtonsoft.Json.Linq.JObject _origParameters, bool _isOptional) => _this.origParametersBody(_origParameters, _isOptional);
            public static LACCRMEntityReport entityReport(LACCRMReportExecuteResponse _this, LACCRMEntityReport _entityReport, bool _isOptional) => _this.entityReportBody(_entityReport, _isOptional);
            public static Map genericParameters(LACCRMReportExecuteResponse _this, Map _genericParameters, bool _isOptional) => _this.genericParametersBody(_genericParameters, _isOptional);
            public static void initParameterKey(LACCRMReportExecuteResponse _this, string _key, object _value) => _this.initParameterKeyCore(_key, _value);
            public static LACCRMReportExecuteResponse newFromParameters(LACCRMReportExecuteResponse _this, Newtonsoft.Json.Linq.JObject _parameters) => newFromParametersCore(_parameters);
            public static LACCRMReportExecuteResponse loadFromParameters(LACCRMReportExecuteResponse _this, Newtonsoft.Json.Linq.JObject _parameters) => loadFromParametersCore(_parameters);
            public static void init(LACCRMReportExecuteResponse _this, bool _loadFromLastValue, LACCRMReportExecuteContract _contract, bool _loadFromLastValue_IsOptional, bool _contract_IsOptional) => _this.initCore(_loadFromLastValue, _contract, _loadFromLastValue_IsOptional, _contract_IsOptional);
            public static LACRunController getRunController(LACCRMReportExecuteResponse _this, LACReport _report, SrsPrintDestinationSettings _printSettings, bool _loadPrintSettings, bool _report_IsOptional, bool _printSettings_IsOptional, bool _loadPrintSettings_IsOptional) => _this.getRunControllerCore(_report, _printSettings, _loadPrintSettings, _report_IsOptional, _printSettings_IsOptional, _loadPrintSettings_IsOptional);
            public static Microsoft.Dynamics.Ax.Xpp.Array initPrintersList(LACCRMReportExecuteResponse _this) => _this.initPrintersListCore();
            public static Microsoft.Dynamics.Ax.Xpp.Array initOveralayList(LACCRMReportExecuteResponse _this) => _this.initOveralayListCore();
            public static Microsoft.Dynamics.Ax.Xpp.Array initDocuTypeList(LACCRMReportExecuteResponse _this) => _this.initDocuTypeListCore();
            public static Microsoft.Dynamics.Ax.Xpp.Array initPreviewFormatList(LACCRMReportExecuteResponse _this) => _this.initPreviewFormatListCore();
            public static Microsoft.Dynamics.Ax.Xpp.Array initLanguageList(LACCRMReportExecuteResponse _this) => _this.initLanguageListCore();

            public static List<InitFromOrigParametersDelegate> initFromOrigParametersList; public static List<System.Type> initFromOrigParametersTypeList;
            public static List<LoadFromPrintSettingsDelegate> loadFromPrintSettingsList; public static List<System.Type> loadFromPrintSettingsTypeList;
            public static List<LoadToPrintSettingsDelegate> loadToPrintSettingsList; public static List<System.Type> loadToPrintSettingsTypeList;
            public static List<PrintAllPagesDelegate> printAllPagesList; public static List<System.Type> printAllPagesTypeList;
            public static List<FromPageDelegate> fromPageList; public static List<System.Type> fromPageTypeList;
            public static List<ToPageDelegate> toPageList; public static List<System.Type> toPageTypeList;
            public static List<CopiesDelegate> copiesList; public static List<System.Type> copiesTypeList;
            public static List<SuccessDelegate> SuccessList; public static List<System.Type> SuccessTypeList;
            public static List<UserLanguageDelegate> UserLanguageList; public static List<System.Type> UserLanguageTypeList;
            public static List<ReportLanguageDelegate> ReportLanguageList; public static List<System.Type> ReportLanguageTypeList;
            public static List<AppendErrorLogDelegate> appendErrorLogList; public static List<System.Type> appendErrorLogTypeList;
            public static List<CrossCheckOrganisationsDelegate> crossCheckOrganisationsList; public static List<System.Type> crossCheckOrganisationsTypeList;
            public static List<ErrorLogDelegate> ErrorLogList; public static List<System.Type> ErrorLogTypeList;
            public static List<ReportNameDelegate> ReportNameList; public static List<System.Type> ReportNameTypeList;
            public static List<ReportTitleDelegate> ReportTitleList; public static List<System.Type> ReportTitleTypeList;
            public static List<ReportMappingIdDelegate> ReportMappingIdList; public static List<System.Type> ReportMappingIdTypeList;
            public static List<EntityNameDelegate> EntityNameList; public static List<System.Type> EntityNameTypeList;
            public static List<ToScreenDelegate> ToScreenList; public static List<System.Type> ToScreenTypeList;
            public static List<RequestFileDataDelegate> RequestFileDataList; public static List<System.Type> RequestFileDataTypeList;
            public static List<DestinationSettingsDelegate> DestinationSettingsList; public static List<System.Type> DestinationSettingsTypeList;
            public static List<RangesDelegate> RangesList; public static List<System.Type> RangesTypeList;
            public static List<PrintersListDelegate> PrintersListList; public static List<System.Type> PrintersListTypeList;
            public static List<OverlayListDelegate> OverlayListList; public static List<System.Type> OverlayListTypeList;
            public static List<DocuTypeListDelegate> DocuTypeListList; public static List<System.Type> DocuTypeListTypeList;
            public static List<PreviewFormatListDelegate> PreviewFormatListList; public static List<System.Type> PreviewFormatListTypeList;
            public static List<LanguageListDelegate> LanguageListList; public static List<System.Type> LanguageListTypeList;
            public static List<CompanyIdDelegate> CompanyIdList; public static List<System.Type> CompanyIdTypeList;
            public static List<ResultListDelegate> ResultListList; public static List<System.Type> ResultListTypeList;
        }
    }
}
