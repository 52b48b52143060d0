namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application;
    using System;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class LACCRMSymbols : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMSymbolsId;
        
        private static string __k_ParameterSeparator;
        
        private static string __k_ParameterValueSeparator;
        
        private static string __k_EntityReport_RegardingPropertyName;
        
        private static string __k_EntityReport_RegardingPropertyValue;
        
        private static string __k_EntityReport_DocumentFolder;
        
        private static string __k_Parameter_PrimaryEntityType;
        
        private static string __k_Parameter_PrimaryItemIds;
        
        private static string __k_Parameter_PrimaryItemIdsStripped;
        
        private static string __k_Parameter_OrgName;
        
        private static string __k_Parameter_OrgLcid;
        
        private static string __k_Parameter_UserLcid;
        
        private static string __k_Parameter_UserId;
        
        private static string __k_Parameter_UserName;
        
        private static string __k_Parameter_FormId;
        
        private static string __k_Parameter_FormLabel;
        
        private static string __k_Parameter_ReportName;
        
        private static string __k_Parameter_CRMEntityReportId;
        
        private static string __k_JobInfo_CRMDocumentPath;
        
        private static string __k_JobInfo_CRMDocumentName;
        
        private static string __k_JobInfo_CRMSendEmailFromCRM;
        
        private static string __k_JobInfo_CRMRegardingPropertyName;
        
        private static string __k_JobInfo_CRMRegardingPropertyValue;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public LACCRMSymbols()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static LACCRMSymbols()
        {
            #region DebugInjected
            try
            {
                __k_LACCRMSymbolsId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("LACCRMSymbols");
                Dynamics.AX.Application.LACCRMSymbols.__InitConstantFields();
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            #endregion
        }
        
        public static string ParameterSeparator
        {
            get
            {
                return __k_ParameterSeparator;
            }
        }
        
        public static string ParameterValueSeparator
        {
            get
            {
                return __k_ParameterValueSeparator;
            }
        }
        
        public static string EntityReport_RegardingPropertyName
        {
            get
            {
                return __k_EntityReport_RegardingPropertyName;
            }
        }
        
        public static string EntityReport_RegardingPropertyValue
        {
            get
            {
                return __k_EntityReport_RegardingPropertyValue;
            }
        }
        
        public static string EntityReport_DocumentFolder
        {
            get
            {
                return __k_EntityReport_DocumentFolder;
            }
        }
        
        public static string Parameter_PrimaryEntityType
        {
            get
            {
                return __k_Parameter_PrimaryEntityType;
            }
        }
        
        public static string Parameter_PrimaryItemIds
        {
            get
            {
                return __k_Parameter_PrimaryItemIds;
            }
        }
        
        public static string Parameter_PrimaryItemIdsStripped
        {
            get
            {
                return __k_Parameter_PrimaryItemIdsStripped;
            }
        }
        
        public static string Parameter_OrgName
        {
            get
            {
                return __k_Parameter_OrgName;
            }
        }
        
        public static string Parameter_OrgLcid
        {
            get
            {
                return __k_Parameter_OrgLcid;
            }
        }
        
        public static string Parameter_UserLcid
        {
            get
            {
                return __k_Parameter_UserLcid;
            }
        }
        
        public static string Parameter_UserId
        {
            get
            {
                return __k_Parameter_UserId;
            }
        }
        
        public static string Parameter_UserName
        {
            get
            {
                return __k_Parameter_UserName;
            }
        }
        
        public static string Parameter_FormId
        {
            get
            {
                return __k_Parameter_FormId;
            }
        }
        
        public static string Parameter_FormLabel
        {
            get
            {
                return __k_Parameter_FormLabel;
            }
        }
        
        public static string Parameter_ReportName
        {
            get
            {
                return __k_Parameter_ReportName;
            }
        }
        
        public static string Parameter_CRMEntityReportId
        {
            get
            {
                return __k_Parameter_CRMEntityReportId;
            }
        }
        
        public static string JobInfo_CRMDocumentPath
        {
            get
            {
                return __k_JobInfo_CRMDocumentPath;
            }
        }
        
        public static string JobInfo_CRMDocumentName
        {
            get
            {
                return __k_JobInfo_CRMDocumentName;
            }
        }
        
        public static string JobInfo_CRMSendEmailFromCRM
        {
            get
            {
                return __k_JobInfo_CRMSendEmailFromCRM;
            }
        }
        
        public static string JobInfo_CRMRegardingPropertyName
        {
            get
            {
                return __k_JobInfo_CRMRegardingPropertyName;
            }
        }
        
        public static string JobInfo_CRMRegardingPropertyValue
        {
            get
            {
                return __k_JobInfo_CRMRegardingPropertyValue;
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private static void __InitConstantFields()
        {
            __k_ParameterSeparator = "&";
            __k_ParameterValueSeparator = "=";
            __k_EntityReport_RegardingPropertyName = "RegardingPropertyName";
            __k_EntityReport_RegardingPropertyValue = "RegardingPropertyValue";
            __k_EntityReport_DocumentFolder = "CEDocumentFolder";
            __k_Parameter_PrimaryEntityType = "PrimaryEntityType";
            __k_Parameter_PrimaryItemIds = "PrimaryItemIds";
            __k_Parameter_PrimaryItemIdsStripped = "PrimaryItemIdsStripped";
            __k_Parameter_OrgName = "OrgName";
            __k_Parameter_OrgLcid = "OrgLcid";
            __k_Parameter_UserLcid = "UserLcid";
            __k_Parameter_UserId = "UserId";
            __k_Parameter_UserName = "UserName";
            __k_Parameter_FormId = "FormId";
            __k_Parameter_FormLabel = "FormLabel";
            __k_Parameter_ReportName = "ReportName";
            __k_Parameter_CRMEntityReportId = "CEEntityReportId";
            __k_JobInfo_CRMDocumentPath = "CEDocumentPath";
            __k_JobInfo_CRMDocumentName = "CEDocumentName";
            __k_JobInfo_CRMSendEmailFromCRM = "CESendEmailFromCE";
            __k_JobInfo_CRMRegardingPropertyName = "CERegardingPropertyName";
            __k_JobInfo_CRMRegardingPropertyValue = "CERegardingPropertyValue";
        }
        
        public override int handle()
        {
            #region DebugInjected
            return __k_LACCRMSymbolsId;
            #endregion
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.LACCRMSymbols), this);
            }
        }
        
        #region CoC specialized members
        public class LACCRMSymbolsCoCHelper
        {
            static LACCRMSymbolsCoCHelper()
            {
            }
        }
        #endregion
    }
}
