namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    [ExtensionOf("LACXMLExportReportsExt")]
    public sealed class LACCRMLACXMLExportReportsExt_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMLACXMLExportReportsExt_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<LACXMLExportReportsExt, LACCRMLACXMLExportReportsExt_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate LACCRM_LACXMLExportReportsExt_Pre_SupportedTablesEventHandler_3337368;
        public static XppPrePostDelegate LACCRM_LACXMLExportReportsExt_Post_SupportedTablesEventHandler_3337368;
        public static XppPrePostDelegate LACCRM_LACXMLExportReportsExt_Pre_GetVersionEventHandler_3337369;
        public static XppPrePostDelegate LACCRM_LACXMLExportReportsExt_Post_GetVersionEventHandler_3337369;
        public static XppPrePostDelegate LACCRM_LACXMLExportBase_Pre_RootLevelVersionsEventHandler_3337370;
        public static XppPrePostDelegate LACCRM_LACXMLExportBase_Post_RootLevelVersionsEventHandler_3337370;
        public static XppPrePostDelegate LACCRM_LACCRMReleaseVersionAttributeName_Pre_Event_3337371;
        public static XppPrePostDelegate LACCRM_LACCRMReleaseVersionAttributeName_Post_Event_3337371;
        public static XppPrePostDelegate LACCRM_LACCRMVersionBuildOnAttributeName_Pre_Event_3337372;
        public static XppPrePostDelegate LACCRM_LACCRMVersionBuildOnAttributeName_Post_Event_3337372;
        private static string __k_LACCRM_LasernetCRMModuleName;
        private static string __k_LACCRM_LACXMLExportReportsExt_GetVersion__tableId;
        [DebuggerHidden]
        public LACCRMLACXMLExportReportsExt_Extension()
        {
            return;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMLACXMLExportReportsExt_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<LACXMLExportReportsExt, LACCRMLACXMLExportReportsExt_Extension>();
                __k_LACCRMLACXMLExportReportsExt_ExtensionId = PredefinedFunctions.ClassName2Id("LACCRMLACXMLExportReportsExt_Extension");
                __InitConstantFields();
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public static string LACCRM_LasernetCRMModuleName
        {
            get
            {
                return __k_LACCRM_LasernetCRMModuleName;
            }
        }

        public static string LACCRM_LACXMLExportReportsExt_GetVersion__tableId
        {
            get
            {
                return __k_LACCRM_LACXMLExportReportsExt_GetVersion__tableId;
            }
        }

        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_LACCRM_LasernetCRMModuleName = "LACCRM";
            __k_LACCRM_LACXMLExportReportsExt_GetVersion__tableId = "_tableId";
        }

        public override int handle()
        {
            return __k_LACCRMLACXMLExportReportsExt_ExtensionId;
        }

        [DebuggerHidden]
        public static LACCRMLACXMLExportReportsExt_Extension __GetExtensionFromHost__(LACXMLExportReportsExt e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        [PostHandlerFor("LACXMLExportReportsExt", "SupportedTables")]
        public static void LACCRM_LACXMLExportReportsExt_Post_SupportedTables([In] XppPrePostArgs args)
        {
            XppPrePostArgs e = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportReportsExt_Post_SupportedTables", 36u);
                if (LACCRM_LACXMLExportReportsExt_Post_SupportedTablesEventHandler_3337368 != null || LACCRM_LACXMLExportReportsExt_Pre_SupportedTablesEventHandler_3337368 != null)
                {
                    e = new XppPrePostArgs(null);
                    if (LACCRM_LACXMLExportReportsExt_Pre_SupportedTablesEventHandler_3337368 != null)
                    {
                        e.addArg("args", args);
                        LACCRM_LACXMLExportReportsExt_Pre_SupportedTablesEventHandler_3337368(e);
                        args = (XppPrePostArgs)e.getArg("args");
                    }
                }
                LACTableTreenodeCollection tableTreenodeCollection = (LACTableTreenodeCollection)args.getReturnValue();
                LACTableTreenodeElement tableTreenodeElement = null;
                if (!TrueFalseHelper.TrueFalse(tableTreenodeCollection))
                {
                    tableTreenodeCollection = new LACTableTreenodeCollection();
                }
                tableTreenodeElement = tableTreenodeCollection.AddChild(LACCRMEntityReport.__k_LACCRMEntityReportId, true, 0, true);
                tableTreenodeElement.AddChild(LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId, true, 0, true);
                tableTreenodeCollection.AddChild(LACCRMSetup.__k_LACCRMSetupId, true, 0, true);
                args.setReturnValue(tableTreenodeCollection);
                if (LACCRM_LACXMLExportReportsExt_Post_SupportedTablesEventHandler_3337368 != null)
                {
                    e.setArg("args", args);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRM_LACXMLExportReportsExt_Post_SupportedTablesEventHandler_3337368(e);
                    args = (XppPrePostArgs)e.getArg("args");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportReportsExt_Post_SupportedTables", 36u);
            }
        }

        [PostHandlerFor("LACXMLExportReportsExt", "GetVersion")]
        public static void LACCRM_LACXMLExportReportsExt_Post_GetVersion([In] XppPrePostArgs args)
        {
            XppPrePostArgs e = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportReportsExt_Post_GetVersion", 65u);
                if (LACCRM_LACXMLExportReportsExt_Post_GetVersionEventHandler_3337369 != null || LACCRM_LACXMLExportReportsExt_Pre_GetVersionEventHandler_3337369 != null)
                {
                    e = new XppPrePostArgs(null);
                    if (LACCRM_LACXMLExportReportsExt_Pre_GetVersionEventHandler_3337369 != null)
                    {
                        e.addArg("args", args);
                        LACCRM_LACXMLExportReportsExt_Pre_GetVersionEventHandler_3337369(e);
                        args = (XppPrePostArgs)e.getArg("args");
                    }
                }
                int tableId = CastHelper.ObjectToInt(args.getArg(LACCRM_LACXMLExportReportsExt_GetVersion__tableId));
                if (
                EqualHelper.Equal(tableId, LACCRMEntityReport.__k_LACCRMEntityReportId) ||
                EqualHelper.Equal(tableId, LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId) ||
                EqualHelper.Equal(tableId, LACCRMSetup.__k_LACCRMSetupId))
                {
                    if (
                    EqualHelper.Equal(args.getReturnValue(), 7000) ?
                    (Global.infologLine() > 0) : false)
                    {
                        ((Info)GetInfologVar()).clear(Global.infologLine() - 1);
                    }
                    args.setReturnValue(7004);
                }
                if (LACCRM_LACXMLExportReportsExt_Post_GetVersionEventHandler_3337369 != null)
                {
                    e.setArg("args", args);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRM_LACXMLExportReportsExt_Post_GetVersionEventHandler_3337369(e);
                    args = (XppPrePostArgs)e.getArg("args");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportReportsExt_Post_GetVersion", 65u);
            }
        }

        [PostHandlerFor("LACXMLExportBase", "RootLevelVersions")]
        public static void LACCRM_LACXMLExportBase_Post_RootLevelVersions([In] XppPrePostArgs args)
        {
            XppPrePostArgs e = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportBase_Post_RootLevelVersions", 94u);
                if (LACCRM_LACXMLExportBase_Post_RootLevelVersionsEventHandler_3337370 != null || LACCRM_LACXMLExportBase_Pre_RootLevelVersionsEventHandler_3337370 != null)
                {
                    e = new XppPrePostArgs(null);
                    if (LACCRM_LACXMLExportBase_Pre_RootLevelVersionsEventHandler_3337370 != null)
                    {
                        e.addArg("args", args);
                        LACCRM_LACXMLExportBase_Pre_RootLevelVersionsEventHandler_3337370(e);
                        args = (XppPrePostArgs)e.getArg("args");
                    }
                }
                Map _map = (Map)args.getReturnValue();
                LACXMLExportReportsExt _this = null;
                if (args.getThis() is LACXMLExportReportsExt)
                {
                    _this = (LACXMLExportReportsExt)args.getThis();
                    if (!TrueFalseHelper.TrueFalse(_map))
                    {
                        _map = new Map(Types.String, Types.AnyType);
                    }
                    _map.insert(LACCRM_LACCRMReleaseVersionAttributeName(_this), LACParameters.find().version(LACCRM_LasernetCRMModuleName));
                    _map.insert(LACCRM_LACCRMVersionBuildOnAttributeName(_this), PredefinedFunctions.Mkdate(18, 12, 2018));
                    args.setReturnValue(_map);
                }
                if (LACCRM_LACXMLExportBase_Post_RootLevelVersionsEventHandler_3337370 != null)
                {
                    e.setArg("args", args);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRM_LACXMLExportBase_Post_RootLevelVersionsEventHandler_3337370(e);
                    args = (XppPrePostArgs)e.getArg("args");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACXMLExportBase_Post_RootLevelVersions", 94u);
            }
        }

        public static string LACCRM_LACCRMReleaseVersionAttributeName([In] LACXMLExportReportsExt _this)
        {
            XppPrePostArgs e = null;
            string text;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACCRMReleaseVersionAttributeName", 99u);
                if (LACCRM_LACCRMReleaseVersionAttributeName_Pre_Event_3337371 != null || LACCRM_LACCRMReleaseVersionAttributeName_Post_Event_3337371 != null)
                {
                    e = new XppPrePostArgs(_this);
                    if (LACCRM_LACCRMReleaseVersionAttributeName_Pre_Event_3337371 != null)
                    {
                        LACCRM_LACCRMReleaseVersionAttributeName_Pre_Event_3337371(e);
                    }
                }
                text = "LACCRMReleaseVersion";
                if (LACCRM_LACCRMReleaseVersionAttributeName_Post_Event_3337371 != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(text);
                    LACCRM_LACCRMReleaseVersionAttributeName_Post_Event_3337371(e);
                    text = CastHelper.ObjectToString(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACCRMReleaseVersionAttributeName", 99u);
            }
            return text;
        }

        public static string LACCRM_LACCRMVersionBuildOnAttributeName([In] LACXMLExportReportsExt _this)
        {
            XppPrePostArgs e = null;
            string text;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACCRMVersionBuildOnAttributeName", 104u);
                if (LACCRM_LACCRMVersionBuildOnAttributeName_Pre_Event_3337372 != null || LACCRM_LACCRMVersionBuildOnAttributeName_Post_Event_3337372 != null)
                {
                    e = new XppPrePostArgs(_this);
                    if (LACCRM_LACCRMVersionBuildOnAttributeName_Pre_Event_3337372 != null)
                    {
                        LACCRM_LACCRMVersionBuildOnAttributeName_Pre_Event_3337372(e);
                    }
                }
                text = "LACCRMVersionBuildOn";
                if (LACCRM_LACCRMVersionBuildOnAttributeName_Post_Event_3337372 != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(text);
                    LACCRM_LACCRMVersionBuildOnAttributeName_Post_Event_3337372(e);
                    text = CastHelper.ObjectToString(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACXMLExportReportsExt_Extension.xpp", "Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension::LACCRM_LACCRMVersionBuildOnAttributeName", 104u);
            }
            return text;
        }
    }
}
