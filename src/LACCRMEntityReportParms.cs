namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Diagnostics;
    
    
    [System.Serializable()]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(LACCRMEntityReportParms.LACCRMEntityReportParmsDebuggerProxy))]
    public class LACCRMEntityReportParms : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMEntityReportParmsId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityReportId_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Name_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Value_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Check_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Recorded_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityReportParmsIdx_Idx_ID;

        public static XppPrePostDelegate preDeleteHandler;

        public static XppPrePostDelegate postDeleteHandler;

        public static XppPrePostDelegate preFindCreateReportParameterHandler;

        public static XppPrePostDelegate postFindCreateReportParameterHandler;

        public static XppPrePostDelegate preInsertHandler;

        public static XppPrePostDelegate postInsertHandler;

        public static XppPrePostDelegate preExistHandler;

        public static XppPrePostDelegate postExistHandler;

        private System.Collections.Generic.Stack<int> deleteChainPosition;
        private System.Collections.Generic.Stack<int> findCreateReportParameterChainPosition;
        private System.Collections.Generic.Stack<int> insertChainPosition;

        public LACCRMEntityReportParms() : 
                base(__k_LACCRMEntityReportParmsId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static LACCRMEntityReportParms()
        {
            try
            {
                __k_LACCRMEntityReportParmsId = PredefinedFunctions.Tablename2id("LACCRMEntityReportParms");
                __k_EntityReportId_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportParmsId, "EntityReportId");
                __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportParmsId, "Name");
                __k_Value_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportParmsId, "Value");
                __k_Check_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportParmsId, "Check");
                __k_Recorded_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportParmsId, "Recorded");
                __k_EntityReportParmsIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_LACCRMEntityReportParmsId, "EntityReportParmsIdx");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public LACCRMEntityReportParms(int _cursorType) : 
                base(_cursorType)
        {
        }
        
        public LACCRMEntityReportParms(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new LACCRMEntityReportParms();
        }
        
        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }
        
        public override bool HasOverridenInsertMethod()
        {
            return true;
        }
        
        public System.Guid EntityReportId
        {
            get
            {
                return ((System.Guid)(this.Field(__k_EntityReportId_ID)));
            }
            set
            {
                this.FieldSet(value, __k_EntityReportId_ID);
            }
        }
        
        public string Name
        {
            get
            {
                return ((string)(this.Field(__k_Name_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Name_ID);
            }
        }
        
        public string Value
        {
            get
            {
                return ((string)(this.Field(__k_Value_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Value_ID);
            }
        }
        
        public NoYes Check
        {
            get
            {
                return ((NoYes)(this.Field(__k_Check_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Check_ID);
            }
        }
        
        public NoYes Recorded
        {
            get
            {
                return ((NoYes)(this.Field(__k_Recorded_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Recorded_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_LACCRMEntityReportParmsId;
        }
        
        public LACCRMEntityReportParms orig()
        {
            Common recordInCommon = base.orig();
            LACCRMEntityReportParms recordInTable;
            if ((recordInCommon.GetType() != typeof(Common)))
            {
                recordInTable = ((LACCRMEntityReportParms)(recordInCommon.GetMapTable()));
            }
            else
            {
                recordInTable = new LACCRMEntityReportParms();
                recordInTable.SetNullCursor();
            }
            return recordInTable;
        }
        
        public LACCRMEntityReportParms data()
        {
            Common recordInCommon = base.data();
            LACCRMEntityReportParms recordInTable;
            if ((recordInCommon.GetType() != typeof(Common)))
            {
                recordInTable = ((LACCRMEntityReportParms)(recordInCommon.GetMapTable()));
            }
            else
            {
                recordInTable = new LACCRMEntityReportParms();
                recordInTable.SetNullCursor();
            }
            return recordInTable;
        }
        
        public LACCRMEntityReportParms data(Common _record)
        {
            Common recordInCommon = base.data(_record);
            LACCRMEntityReportParms recordInTable;
            if ((recordInCommon.GetType() != typeof(Common)))
            {
                recordInTable = ((LACCRMEntityReportParms)(recordInCommon.GetMapTable()));
            }
            else
            {
                recordInTable = new LACCRMEntityReportParms();
                recordInTable.SetNullCursor();
            }
            return recordInTable;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void delete()
        {
            try
            {
                if ((this.deleteChainPosition == null))
                {
                    this.deleteChainPosition = new System.Collections.Generic.Stack<int>();
                }
                this.deleteChainPosition.Push(0);
                LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.nextDelete(this);
            }
            finally
            {
                this.deleteChainPosition.Pop();
            }
        }
        
        public void doDelete()
        {
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::delete", ((uint)(21)));
                if ((LACCRMEntityReportParms.preDeleteHandler != null) || (LACCRMEntityReportParms.postDeleteHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMEntityReportParms.preDeleteHandler != null))
                    {
                        LACCRMEntityReportParms.preDeleteHandler(prePostArgs);
                    }
                }
                LACCRMEntityReport lACCRMEntityReport = LACCRMEntityReport.find(this.EntityReportId);
                if (TrueFalseHelper.TrueFalse(lACCRMEntityReport))
                {
                    LACArchiveForms lACArchiveForms = lACCRMEntityReport.findCreateArchiveForm();
                    LACReportParameter lACReportParameter = new LACReportParameter();
                    PredefinedFunctions.ttsbegin();
                    lACReportParameter.Find(lACReportParameter.__tablehandle());
                    binNode archiveFormMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lACReportParameter, LACReportParameter.__k_ArchiveFormId_ID), new valueNode(lACArchiveForms.Id), 18);
                    binNode reportNameMatches = PredefinedFunctions.newBinNode(archiveFormMatches, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lACReportParameter, LACReportParameter.__k_ReportName_ID), new valueNode(lACArchiveForms.ReportName), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(reportNameMatches, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lACReportParameter, LACReportParameter.__k_ParameterName_ID), new valueNode(this.Name), 18), 13), lACReportParameter);
                    lACReportParameter.DeleteAll();
                    PredefinedFunctions.ttscommit();
                }
                base.Delete();
                if ((LACCRMEntityReportParms.postDeleteHandler != null))
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReportParms.postDeleteHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::delete", ((uint)(21)));
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual LACReportParameter findCreateReportParameter()
        {
            try
            {
                if ((this.findCreateReportParameterChainPosition == null))
                {
                    this.findCreateReportParameterChainPosition = new System.Collections.Generic.Stack<int>();
                }
                this.findCreateReportParameterChainPosition.Push(0);
                return LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.nextFindCreateReportParameter(this);
            }
            finally
            {
                this.findCreateReportParameterChainPosition.Pop();
            }
        }
        
        public LACReportParameter doFindCreateReportParameter()
        {
            XppPrePostArgs prePostArgs = null;
            LACReportParameter __retres;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::findCreateReportParameter", ((uint)(40)));
                if ((LACCRMEntityReportParms.preFindCreateReportParameterHandler != null) || (LACCRMEntityReportParms.postFindCreateReportParameterHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMEntityReportParms.preFindCreateReportParameterHandler != null))
                    {
                        LACCRMEntityReportParms.preFindCreateReportParameterHandler(prePostArgs);
                    }
                }
                LACReportParameter lACReportParameter = new LACReportParameter();
                LACCRMEntityReport lACCRMEntityReport = LACCRMEntityReport.find(this.EntityReportId);
                if (TrueFalseHelper.TrueFalse(lACCRMEntityReport))
                {
                    LACArchiveForms lACArchiveForms = lACCRMEntityReport.findCreateArchiveForm();
                    lACReportParameter = LACReportParameter.find(lACArchiveForms.ReportName, this.Name, lACArchiveForms.Id);
                    if (!TrueFalseHelper.TrueFalse(lACReportParameter))
                    {
                        lACReportParameter.ArchiveFormId = lACArchiveForms.Id;
                        lACReportParameter.ReportName = EdtHelper.GetEdtStringTruncated(lACArchiveForms.ReportName, "LACReportName");
                        lACReportParameter.ParameterName = EdtHelper.GetEdtStringTruncated(this.Name, "ParmName");
                        lACReportParameter.insert();
                    }
                }
                __retres = lACReportParameter;
                if ((LACCRMEntityReportParms.postFindCreateReportParameterHandler != null))
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(__retres);
                    LACCRMEntityReportParms.postFindCreateReportParameterHandler(prePostArgs);
                    Common common = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    if (((common != null) 
                                && (common.GetType() != typeof(Common))))
                    {
                        __retres = ((LACReportParameter)(common.GetMapTable()));
                    }
                    else
                    {
                        __retres = new LACReportParameter();
                        __retres.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::findCreateReportParameter", ((uint)(40)));
            }
            return __retres;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void insert()
        {
            try
            {
                if ((this.insertChainPosition == null))
                {
                    this.insertChainPosition = new System.Collections.Generic.Stack<int>();
                }
                this.insertChainPosition.Push(0);
                LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.nextInsert(this);
            }
            finally
            {
                this.insertChainPosition.Pop();
            }
        }
        
        public void doInsert()
        {
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::insert", ((uint)(51)));
                if ((LACCRMEntityReportParms.preInsertHandler != null) || (LACCRMEntityReportParms.postInsertHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMEntityReportParms.preInsertHandler != null))
                    {
                        LACCRMEntityReportParms.preInsertHandler(prePostArgs);
                    }
                }
                PredefinedFunctions.ttsbegin();
                base.Insert();
                this.findCreateReportParameter();
                PredefinedFunctions.ttscommit();
                if ((LACCRMEntityReportParms.postInsertHandler != null))
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReportParms.postInsertHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::insert", ((uint)(51)));
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static bool exist([System.Runtime.InteropServices.In] System.Guid reportId, [System.Runtime.InteropServices.In] string name)
        {
            try
            {
                if ((LACCRMEntityReportParms.existChainPosition == null))
                {
                    LACCRMEntityReportParms.existChainPosition = new System.Collections.Generic.Stack<int>();
                }
                LACCRMEntityReportParms.existChainPosition.Push(0);
                return LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.nextExist(default(LACCRMEntityReportParms), reportId, name);
            }
            finally
            {
                LACCRMEntityReportParms.existChainPosition.Pop();
            }
        }
        
        public static bool doExist([System.Runtime.InteropServices.In] System.Guid reportId, [System.Runtime.InteropServices.In] string name)
        {
            XppPrePostArgs prePostArgs = null;
            bool __retres;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::exist", ((uint)(63)));
                if ((LACCRMEntityReportParms.preExistHandler != null) || (LACCRMEntityReportParms.postExistHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((LACCRMEntityReportParms.preExistHandler != null))
                    {
                        prePostArgs.addArg("reportId", reportId);
                        prePostArgs.addArg("name", EdtHelper.GetEdtStringTruncated(name, "LACReportParameterName"));
                        LACCRMEntityReportParms.preExistHandler(prePostArgs);
                        reportId = CastHelper.ObjectToGuid(prePostArgs.getArg("reportId"));
                        name = CastHelper.ObjectToString(prePostArgs.getArg("name"));
                    }
                }
                LACCRMEntityReportParms lACCRMEntityReportParms = new LACCRMEntityReportParms();
                name = EdtHelper.GetEdtStringTruncated(name, "LACReportParameterName");
                lACCRMEntityReportParms.Find(lACCRMEntityReportParms.__tablehandle());
                lACCRMEntityReportParms.FirstOnly();
                binNode belongsToReport = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lACCRMEntityReportParms, LACCRMEntityReportParms.__k_EntityReportId_ID), new valueNode(reportId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(belongsToReport, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lACCRMEntityReportParms, LACCRMEntityReportParms.__k_Name_ID), new valueNode(name), 18), 13), lACCRMEntityReportParms);
                lACCRMEntityReportParms.EndFind();
                __retres = !EqualHelper.Equal(lACCRMEntityReportParms.RecId, ((long)(0)));
                if ((LACCRMEntityReportParms.postExistHandler != null))
                {
                    prePostArgs.setArg("reportId", reportId);
                    prePostArgs.setArg("name", name);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(__retres);
                    LACCRMEntityReportParms.postExistHandler(prePostArgs);
                    reportId = CastHelper.ObjectToGuid(prePostArgs.getArg("reportId"));
                    name = CastHelper.ObjectToString(prePostArgs.getArg("name"));
                    __retres = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReportParms.xpp", "Dynamics.AX.Application.LACCRMEntityReportParms::exist", ((uint)(63)));
            }
            return __retres;
        }
        
        public static System.Collections.Generic.Stack<int> existChainPosition
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(LACCRMEntityReportParms).TypeHandle.Value)), 1))));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(LACCRMEntityReportParms).TypeHandle.Value)), 1), value);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMEntityReportParms), this);
            }
        }
        
        public class LACCRMEntityReportParmsCoCHelper
        {
            public static System.Collections.Generic.List<DeleteDelegate> deleteList = new System.Collections.Generic.List<DeleteDelegate>();
            public static System.Collections.Generic.List<System.Type> deleteTypeList = new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<FindCreateReportParameterDelegate> findCreateReportParameterList = new System.Collections.Generic.List<FindCreateReportParameterDelegate>();
            public static System.Collections.Generic.List<System.Type> findCreateReportParameterTypeList = new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<InsertDelegate> insertList = new System.Collections.Generic.List<InsertDelegate>();
            public static System.Collections.Generic.List<System.Type> insertTypeList = new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<ExistDelegate> existList = new System.Collections.Generic.List<ExistDelegate>();

            [DebuggerHidden()]
            public static void nextDelete(LACCRMEntityReportParms instance)
            {
                System.Collections.Generic.Stack<int> chain = instance.deleteChainPosition;
                if (((chain != null) 
                            && ((LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.deleteList != null) 
                            && (chain.Count > 0))))
                {
                    int index;
                    if ((index = chain.Peek()) < (LACCRMEntityReportParmsCoCHelper.deleteList.Count))
                    {
                        while ((index < LACCRMEntityReportParmsCoCHelper.deleteTypeList.Count))
                        {
                            if ((instance.GetType().Equals(LACCRMEntityReportParmsCoCHelper.deleteTypeList[index])
                                        || (instance.GetType().IsSubclassOf(LACCRMEntityReportParmsCoCHelper.deleteTypeList[index]) == true)))
                            {
                                break;
                            }
                            index++;
                        }
                        if ((index >= LACCRMEntityReportParmsCoCHelper.deleteList.Count))
                        {
                            chain.Pop();
                            chain.Push(index);
                        }
                        else
                        {
                            DeleteDelegate delegateInstance = LACCRMEntityReportParmsCoCHelper.deleteList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            delegateInstance(instance);
                            return;
                        }
                    }
                }
                instance.doDelete();
            }

            [DebuggerHidden()]
            public static LACReportParameter nextFindCreateReportParameter(LACCRMEntityReportParms instance)
            {
                System.Collections.Generic.Stack<int> chain = instance.findCreateReportParameterChainPosition;
                if (((chain != null) 
                            && ((LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.findCreateReportParameterList != null) 
                            && (chain.Count > 0))))
                {
                    int index;
                    if ((index = chain.Peek()) < (LACCRMEntityReportParmsCoCHelper.findCreateReportParameterList.Count))
                    {
                        while ((index < LACCRMEntityReportParmsCoCHelper.findCreateReportParameterTypeList.Count))
                        {
                            if ((instance.GetType().Equals(LACCRMEntityReportParmsCoCHelper.findCreateReportParameterTypeList[index])
                                        || (instance.GetType().IsSubclassOf(LACCRMEntityReportParmsCoCHelper.findCreateReportParameterTypeList[index]) == true)))
                            {
                                break;
                            }
                            index++;
                        }
                        if ((index >= LACCRMEntityReportParmsCoCHelper.findCreateReportParameterList.Count))
                        {
                            chain.Pop();
                            chain.Push(index);
                        }
                        else
                        {
                            FindCreateReportParameterDelegate delegateInstance = LACCRMEntityReportParmsCoCHelper.findCreateReportParameterList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return delegateInstance(instance);
                        }
                    }
                }
                return instance.doFindCreateReportParameter();
            }

            [DebuggerHidden()]
            public static void nextInsert(LACCRMEntityReportParms instance)
            {
                System.Collections.Generic.Stack<int> chain = instance.insertChainPosition;
                if (((chain != null) 
                            && ((LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.insertList != null) 
                            && (chain.Count > 0))))
                {
                    int index;
                    if ((index = chain.Peek()) < (LACCRMEntityReportParmsCoCHelper.insertList.Count))
                    {
                        while ((index < LACCRMEntityReportParmsCoCHelper.insertTypeList.Count))
                        {
                            if ((instance.GetType().Equals(LACCRMEntityReportParmsCoCHelper.insertTypeList[index])
                                        || (instance.GetType().IsSubclassOf(LACCRMEntityReportParmsCoCHelper.insertTypeList[index]) == true)))
                            {
                                break;
                            }
                            index++;
                        }
                        if ((index >= LACCRMEntityReportParmsCoCHelper.insertList.Count))
                        {
                            chain.Pop();
                            chain.Push(index);
                        }
                        else
                        {
                            InsertDelegate delegateInstance = LACCRMEntityReportParmsCoCHelper.insertList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            delegateInstance(instance);
                            return;
                        }
                    }
                }
                instance.doInsert();
            }

            [DebuggerHidden()]
            public static bool nextExist(LACCRMEntityReportParms instance, System.Guid reportId, string name)
            {
                System.Collections.Generic.Stack<int> chain = LACCRMEntityReportParms.existChainPosition;
                if (((chain != null) 
                            && ((LACCRMEntityReportParms.LACCRMEntityReportParmsCoCHelper.existList != null) 
                            && (chain.Count > 0))))
                {
                    int index;
                    if ((index = chain.Peek()) < (LACCRMEntityReportParmsCoCHelper.existList.Count))
                    {
                        ExistDelegate delegateInstance = LACCRMEntityReportParmsCoCHelper.existList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return delegateInstance(reportId, name);
                    }
                }
                return LACCRMEntityReportParms.doExist(reportId, name);
            }
        }
        
        public class LACCRMEntityReportParmsDebuggerProxy
        {
            private LACCRMEntityReportParms debuggedObject;

            public LACCRMEntityReportParmsDebuggerProxy(LACCRMEntityReportParms debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public System.Guid? EntityReportId
            {
                get
                {
                    return ((System.Guid?)(this.debuggedObject.GetDebuggerDisplay("EntityReportId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("EntityReportId", value);
                }
            }

            public string Name
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay("Name")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Name", value);
                }
            }

            public string Value
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay("Value")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Value", value);
                }
            }

            public NoYes? Check
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("Check");
                    if ((displayValue != null))
                    {
                        return new NoYes?((NoYes)((int)(displayValue)));
                    }
                    return null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Check", value);
                }
            }

            public NoYes? Recorded
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("Recorded");
                    if ((displayValue != null))
                    {
                        return new NoYes?((NoYes)((int)(displayValue)));
                    }
                    return null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Recorded", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(this.debuggedObject);
                }
            }
        }
        
        public delegate void DeleteDelegate(LACCRMEntityReportParms _instance);
        
        public delegate bool ExistDelegate(System.Guid reportId, string name);
        
        public delegate LACReportParameter FindCreateReportParameterDelegate(LACCRMEntityReportParms _instance);
        
        public delegate void InsertDelegate(LACCRMEntityReportParms _instance);
    }
}
