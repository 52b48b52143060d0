using System;
using System.Collections.Generic;
using Microsoft.Dynamics.AX;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [
    Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(
    Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassExtension
    )]
    [
    Dynamics.AX.Application.Attributes.ExtensionOf(
    "LACXMLImportReportsExt"
    )]
    public sealed class LACCRMLACXMLImportReportsExt_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMLACXMLImportReportsExt_ExtensionId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<LACXMLImportReportsExt, LACCRMLACXMLImportReportsExt_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate LACCRM_LACXMLImportReportsExt_Pre_SupportedTablesEventHandler;
        public static XppPrePostDelegate LACCRM_LACXMLImportReportsExt_Post_SupportedTablesEventHandler;
        public static XppPrePostDelegate LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSectionEventHandler;
        public static XppPrePostDelegate LACCRM_LACXMLImportReportsExt_Post_HandleGenericRecordSectionEventHandler;
        private static string __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__insertOrUpdate;
        private static string __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableId;
        private static string __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableKeys;

        [System.Diagnostics.DebuggerHidden]
        public LACCRMLACXMLImportReportsExt_Extension(
        )
        {
        }
    
        [System.CodeDom.Compiler.GeneratedCode(
        "xppc"
        , 
        "7.0.0.0"
        )
        ]
        static LACCRMLACXMLImportReportsExt_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<LACXMLImportReportsExt, LACCRMLACXMLImportReportsExt_Extension>();
                __k_LACCRMLACXMLImportReportsExt_ExtensionId = PredefinedFunctions.ClassName2Id(@"LACCRMLACXMLImportReportsExt_Extension");
            __InitConstantFields();
            } 
            catch(Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public static string LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__insertOrUpdate
        {
            get { return __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__insertOrUpdate; } 
        }
        public static string LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableId
        {
            get { return __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableId; } 
        }
        public static string LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableKeys
        {
            get { return __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableKeys; } 
        }

        [System.Diagnostics.DebuggerHidden]
        private static void __InitConstantFields(
        )
        {
            __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__insertOrUpdate = @"_insertOrUpdate";
            __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableId = @"_tableId";
            __k_LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableKeys = @"_tableKeys";
        }

        public override int handle(
        )
        {
            return __k_LACCRMLACXMLImportReportsExt_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static LACCRMLACXMLImportReportsExt_Extension __GetExtensionFromHost__(
            LACXMLImportReportsExt e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        [
        Dynamics.AX.Application.Attributes.PostHandlerFor(
        "LACXMLImportReportsExt"
        , 
        "SupportedTables"
        )]
        public static void LACCRM_LACXMLImportReportsExt_Post_SupportedTables(
        [
        System.Runtime.InteropServices.In]
        XppPrePostArgs args
        )
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMLACXMLImportReportsExt_Extension.xpp", @"Dynamics.AX.Application.LACCRMLACXMLImportReportsExt_Extension::LACCRM_LACXMLImportReportsExt_Post_SupportedTables", 35);
                if(LACCRM_LACXMLImportReportsExt_Pre_SupportedTablesEventHandler != null || LACCRM_LACXMLImportReportsExt_Post_SupportedTablesEventHandler != null)
                {
                    e = new XppPrePostArgs(null);
                    if(LACCRM_LACXMLImportReportsExt_Pre_SupportedTablesEventHandler != null)
                    {
                        e.addArg(@"args", args);
                        LACCRM_LACXMLImportReportsExt_Pre_SupportedTablesEventHandler(e);
                        args = (XppPrePostArgs) e.getArg(@"args");
                    }
                }

                LACTableTreenodeCollection treeNodeCollection = (LACTableTreenodeCollection) args.getReturnValue();
                LACTableTreenodeElement treeNodeElement = null;

                if (!TrueFalseHelper.TrueFalse(treeNodeCollection))
                    treeNodeCollection = new LACTableTreenodeCollection();

                //CRM:
                treeNodeElement = treeNodeCollection.AddChild(LACCRMEntityReport.__k_LACCRMEntityReportId, true, 0, true);
                    //=== Cadeias de relações para filhas ===
                    treeNodeElement.AddChild(LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId, true, 0, true);
                    
                treeNodeCollection.AddChild(LACCRMSetup.__k_LACCRMSetupId, true, 0, true);

                args.setReturnValue(treeNodeCollection);
                if(LACCRM_LACXMLImportReportsExt_Post_SupportedTablesEventHandler != null)
                {
                    e.setArg(@"args", args);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRM_LACXMLImportReportsExt_Post_SupportedTablesEventHandler(e);
                    args = (XppPrePostArgs) e.getArg(@"args");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMLACXMLImportReportsExt_Extension.xpp", @"Dynamics.AX.Application.LACCRMLACXMLImportReportsExt_Extension::LACCRM_LACXMLImportReportsExt_Post_SupportedTables", 35);
            }
        }
        [
        Dynamics.AX.Application.Attributes.PreHandlerFor(
        "LACXMLImportReportsExt"
        , 
        "HandleGenericRecordSection"
        )]
        public static void LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSection(
        [
        System.Runtime.InteropServices.In]
        XppPrePostArgs args
        )
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMLACXMLImportReportsExt_Extension.xpp", @"Dynamics.AX.Application.LACCRMLACXMLImportReportsExt_Extension::LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSection", 90);
                if(LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSectionEventHandler != null || LACCRM_LACXMLImportReportsExt_Post_HandleGenericRecordSectionEventHandler != null)
                {
                    e = new XppPrePostArgs(null);
                    if(LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSectionEventHandler != null)
                    {
                        e.addArg(@"args", args);
                        LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSectionEventHandler(e);
                        args = (XppPrePostArgs) e.getArg(@"args");
                    }
                }

                bool _insertOrUpdate = CastHelper.ToBoolean(args.getArg(LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__insertOrUpdate));
                int _tableId = CastHelper.ObjectToInt(args.getArg(LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableId));

                LACXMLImportReportsExt lacXmlImportReportsExt;
                List _tableKeys = null;
                if(args.getThis() is LACXMLImportReportsExt && (!_insertOrUpdate || (lacXmlImportReportsExt = (LACXMLImportReportsExt) args.getThis()).IsTableIdSelected(_tableId)))
                {
                    #region CRM
                    if (_tableId == LACCRMEntityReport.__k_LACCRMEntityReportId)
                    {
                        _tableKeys = new List(Types.Class);
                        _tableKeys.addEnd(new SysDictField(LACCRMEntityReport.__k_LACCRMEntityReportId, LACCRMEntityReport.__k_Id_ID).VerifyKernelClass());
                    }
                    else if (_tableId == LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId)
                    {
                        _tableKeys = new List(Types.Class);
                        _tableKeys.addEnd(new SysDictField(LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId, LACCRMEntityReportParms.__k_EntityReportId_ID).VerifyKernelClass());
                        _tableKeys.addEnd(new SysDictField(LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId, LACCRMEntityReportParms.__k_Name_ID).VerifyKernelClass());
                    }
                    else if (_tableId == LACCRMSetup.__k_LACCRMSetupId)
                    {
                        _tableKeys = new List(Types.Class);
                        _tableKeys.addEnd(new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_Name_ID).VerifyKernelClass());
                    }
                    #endregion
                    if(TrueFalseHelper.TrueFalse(_tableKeys))
                        args.setArg(LACCRM_LACXMLImportReportsExt_HandleGenericRecordSection__tableKeys, _tableKeys);
                }

                if(LACCRM_LACXMLImportReportsExt_Post_HandleGenericRecordSectionEventHandler != null)
                {
                    e.setArg(@"args", args);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRM_LACXMLImportReportsExt_Post_HandleGenericRecordSectionEventHandler(e);
                    args = (XppPrePostArgs) e.getArg(@"args");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMLACXMLImportReportsExt_Extension.xpp", @"Dynamics.AX.Application.LACCRMLACXMLImportReportsExt_Extension::LACCRM_LACXMLImportReportsExt_Pre_HandleGenericRecordSection", 90);
            }
        }
        
    }
    [
    System.Runtime.InteropServices.StructLayout(
    System.Runtime.InteropServices.LayoutKind.Auto, 
    CharSet=System.Runtime.InteropServices.CharSet.Auto
    )]
    public static class __LACCRMLACXMLImportReportsExt_Extension
    {
        [System.Diagnostics.DebuggerHidden]
        public static LACCRMLACXMLImportReportsExt_Extension GetLACCRMLACXMLImportReportsExt_Extension(
            this LACXMLImportReportsExt _this)
        {
            return LACCRMLACXMLImportReportsExt_Extension.__GetExtensionFromHost__(_this);
        }
    }
}
