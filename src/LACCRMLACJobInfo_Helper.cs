namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    public class LACCRMLACJobInfo_Helper : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMLACJobInfo_HelperId;
        
        public static XppPrePostDelegate LACJobInfo_Pre_createJobInfoFromPostProcessingEventHandler_3438850;
        
        public static XppPrePostDelegate LACJobInfo_Post_createJobInfoFromPostProcessingEventHandler_3438850;
        
        [DebuggerHidden()]
        public LACCRMLACJobInfo_Helper()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMLACJobInfo_Helper()
        {
            try
            {
                __k_LACCRMLACJobInfo_HelperId = PredefinedFunctions.ClassName2Id("LACCRMLACJobInfo_Helper");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private static void __InitStaticFields()
        {
            if ((!__k_staticFieldsInitialized))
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
                object data = XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper).TypeHandle.Value)), 1));
                return CastHelper.ToBoolean(data);
            }
            set
            {
                object data = value;
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper).TypeHandle.Value)), 1), data);
            }
        }
        
        public override int handle()
        {
            return __k_LACCRMLACJobInfo_HelperId;
        }
        
        [DebuggerHidden()]
        [PostHandlerFor("LACJobInfo", "createJobInfoFromPostProcessing")]
        public static void LACJobInfo_Post_createJobInfoFromPostProcessing([In] XppPrePostArgs args)
        {
            try
            {
                if ((handlerIndexStack == null))
                {
                    handlerIndexStack = new System.Collections.Generic.Stack<int>();
                }
                handlerIndexStack.Push(0);
                global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.LACCRMLACJobInfo_HelperCoCHelper.callNextHandler(null, args);
            }
            finally
            {
                handlerIndexStack.Pop();
            }
        }
        
        public static void createJobInfoFromPostProcessingCore([In] XppPrePostArgs args)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMLACJobInfo_Helper.xpp", "Dynamics.AX.Application.LACCRMLACJobInfo_Helper::LACJobInfo_Post_createJobInfoFromPostProcessing", 59u);
                if (((LACCRMLACJobInfo_Helper.LACJobInfo_Pre_createJobInfoFromPostProcessingEventHandler_3438850 != null) 
                            || (LACCRMLACJobInfo_Helper.LACJobInfo_Post_createJobInfoFromPostProcessingEventHandler_3438850 != null)))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if ((LACCRMLACJobInfo_Helper.LACJobInfo_Pre_createJobInfoFromPostProcessingEventHandler_3438850 != null))
                    {
                        prePostArgs.addArg("args", args);
                        LACCRMLACJobInfo_Helper.LACJobInfo_Pre_createJobInfoFromPostProcessingEventHandler_3438850(prePostArgs);
                        args = ((XppPrePostArgs)(prePostArgs.getArg("args")));
                    }
                }
                LACJobInfo _this = ((LACJobInfo)(args.getThis()));
                LACXmlPostProcessing _postProcessing = ((LACXmlPostProcessing)(args.getArg("postProcessing")));
                LACDestinationSettings _currentDestination = _postProcessing.currentDestination();
                if (_postProcessing.reportContractData().parmParametersMap().exists(LACCRMSymbols.Parameter_CRMEntityReportId))
                {
                    Guid _entityReportId = CastHelper.ObjectToGuid(_postProcessing.reportContractData().parmParametersMap().lookupOrig(LACCRMSymbols.Parameter_CRMEntityReportId));
                    if (TrueFalseHelper.TrueFalse(_entityReportId))
                    {
                        LACCRMEntityReport _entityReport = LACCRMEntityReport.find(_entityReportId);
                        if (TrueFalseHelper.TrueFalse(_entityReport))
                        {
                            LACFieldsWithExpression _fieldsWithExpression = _entityReport.fieldExpression();
                            string _documentFolder;
                            string _regardingPropertyName;
                            string _regardingPropertyValue;
                            _documentFolder = PredefinedFunctions.strfmt("%1", _fieldsWithExpression.getField(LACCRMSymbols.EntityReport_DocumentFolder, 
                                        _postProcessing, _postProcessing.parmLACReport().ReportName));
                            _regardingPropertyName = PredefinedFunctions.strfmt("%1", _fieldsWithExpression.getField(LACCRMSymbols.EntityReport_RegardingPropertyName, 
                                        _postProcessing, _postProcessing.parmLACReport().ReportName));
                            _regardingPropertyValue = PredefinedFunctions.strfmt("%1", _fieldsWithExpression.getField(LACCRMSymbols.EntityReport_RegardingPropertyValue, 
                                        _postProcessing, _postProcessing.parmLACReport().ReportName));
                            if (((_currentDestination.srsPrintDestinationSettings().printMediumType() == ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACEmail) 
                                        && (_currentDestination.destTypes4Print() == LACDestTypes4Print.LACCRMActivityPath)))
                            {
                                if ((_entityReport.SendEmailFromCRM != NoYes.No))
                                {
                                    _this.addValue(LACCRMSymbols.JobInfo_CRMSendEmailFromCRM, Global.enum2Symbol(Global.enumName2Id("NoYes"), 1));
                                }
                                _this.addValue(LACCRMSymbols.JobInfo_CRMRegardingPropertyName, _regardingPropertyName);
                                _this.addValue(LACCRMSymbols.JobInfo_CRMRegardingPropertyValue, _regardingPropertyValue);
                            }
                            XmlNode deleteAfterSendingNode;
                            if ((_currentDestination.srsPrintDestinationSettings().printMediumType() == ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen))
                            {
                                deleteAfterSendingNode = _this.findOrCreateNode((LACJobInfoSymbols.JobInfo_OutputPrefix + LACJobInfoSymbols.JobInfo_DeleteAfterSending));
                                deleteAfterSendingNode.text(Global.enum2Symbol(Global.enumName2Id("NoYes"), 0));
                            }
                            LACAttachmentFile _outputFile = _currentDestination.outputFile(LACFileType.LACPdf);
                            XmlNode _outputNode = _this.findOrCreateNode(LACJobInfoSymbols.JobInfo_OutputPrefix);
                            _this.addValue((LACJobInfoSymbols.JobInfo_OutputPrefix + LACCRMSymbols.JobInfo_CRMDocumentPath), _documentFolder, _outputNode);
                            _this.addValue((LACJobInfoSymbols.JobInfo_OutputPrefix + LACCRMSymbols.JobInfo_CRMDocumentName), _outputFile.fileNameOnly());
                        }
                    }
                }
                if ((LACCRMLACJobInfo_Helper.LACJobInfo_Post_createJobInfoFromPostProcessingEventHandler_3438850 != null))
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LACCRMLACJobInfo_Helper.LACJobInfo_Post_createJobInfoFromPostProcessingEventHandler_3438850(prePostArgs);
                    args = ((XppPrePostArgs)(prePostArgs.getArg("args")));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMLACJobInfo_Helper.xpp", "Dynamics.AX.Application.LACCRMLACJobInfo_Helper::LACJobInfo_Post_createJobInfoFromPostProcessing", 59u);
            }
        }
        
        public static System.Collections.Generic.Stack<int> handlerIndexStack
        {
            get
            {
                global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.__InitStaticFields();
                object data = XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper).TypeHandle.Value)), 2));
                return ((System.Collections.Generic.Stack<int>)(data));
            }
            set
            {
                global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.__InitStaticFields();
                object data = value;
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)(typeof(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper).TypeHandle.Value)), 2), data);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper), this);
            }
        }
        
        public class LACCRMLACJobInfo_HelperCoCHelper
        {
            public static List<global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.PostProcessingHandler> LACJobInfo_Post_createJobInfoFromPostProcessingList = new List<global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.PostProcessingHandler>();
            
            [DebuggerHidden()]
            public static void callNextHandler(global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper instance, XppPrePostArgs args)
            {
                System.Collections.Generic.Stack<int> handlerListStack = global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.handlerIndexStack;
                int currentIndex;
                
                if (((handlerListStack != null) 
                            && ((LACJobInfo_Post_createJobInfoFromPostProcessingList != null) 
                            && (handlerListStack.Count != 0))))
                {
                    currentIndex = handlerListStack.Peek();
                    if ((currentIndex < LACJobInfo_Post_createJobInfoFromPostProcessingList.Count))
                    {
                        global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.PostProcessingHandler nextDelegate = LACJobInfo_Post_createJobInfoFromPostProcessingList[currentIndex];
                        handlerListStack.Pop();
                        handlerListStack.Push((currentIndex + 1));
                        nextDelegate(args);
                        return;
                    }
                }
                global::Dynamics.AX.Application.LACCRMLACJobInfo_Helper.createJobInfoFromPostProcessingCore(args);
            }
        }
        
        public delegate void PostProcessingHandler(XppPrePostArgs args);
    }
}
