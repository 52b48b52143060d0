namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Dynamics.AX.Application.Attributes;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Array = Microsoft.Dynamics.Ax.Xpp.Array;

    public partial class LACCRMReportExecuteContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMReportExecuteContractId;
        public delegate JObject BuildJsonFromResponseHandler(LACCRMReportExecuteContract contract, LACCRMReportExecuteResponse response);
        public delegate string CheckRecordParametersHandler(LACCRMReportExecuteContract contract, Map genericParameters);
        public delegate LACCRMReportExecuteResponse NewResponseHandler(LACCRMReportExecuteContract contract, JObject _parameters, bool recordParameters);
        public delegate JObject NewReportHandler(LACCRMReportExecuteContract contract, JObject _parameters);
        public delegate Array InitResultsArrayHandler(LACCRMReportExecuteContract contract, SRSReportExecutionInfo executionInfo, LACCRMReportExecuteResponse response, LACRunController controller);
        public delegate LACCRMReportExecuteResponse NewReportFromEntityHandler(LACCRMReportExecuteContract contract, string entityName);
        public delegate LACCRMReportExecuteResponse LoadResponseHandler(LACCRMReportExecuteContract contract, JObject _parameters, LACCRMReportExecuteResponse _response);
        public delegate JObject RunReportHandler(LACCRMReportExecuteContract contract, LACCRMReportExecuteResponse response);
        public delegate JObject ExecuteReportPreDefinedHandler(LACCRMReportExecuteContract contract, JObject _parameters);
        public delegate JObject ExecuteReportHandler(LACCRMReportExecuteContract contract, JObject _parameters);
        public delegate JProperty BuildEmailContactHandler(LACCRMReportExecuteContract contract, string emailAddress, LACConnectionHelper_CRM helper);
        public delegate void RegisterEmailInCRMHandler(LACCRMReportExecuteContract contract, LACAttachmentFile attachmentFile, LACCRMReportExecuteResponse response, LACDestinationSettings destinationSettings, LACJobInfo jobInfo);
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        checkRecordParametersPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        checkRecordParametersPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newResponsePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newResponsePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newReportPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newReportPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newReportFromEntityPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        newReportFromEntityPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        executeReportPreDefinedPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        executeReportPreDefinedPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        executeReportPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        executeReportPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        buildEmailContactPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        buildEmailContactPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        registerEmailInCRMPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate
        registerEmailInCRMPostHandler;

        private Stack<int
        > buildJsonFromResponseChainIndexes;

        private Stack<int
        > checkRecordParametersChainIndexes;

        private Stack<int
        > newResponseChainIndexes;

        private Stack<int
        > newReportChainIndexes;

        private Stack<int
        > initResultsArrayChainIndexes;

        private Stack<int
        > newReportFromEntityChainIndexes;

        private Stack<int
        > loadResponseChainIndexes;

        private Stack<int
        > runReportChainIndexes;

        private Stack<int
        > executeReportPreDefinedChainIndexes;

        private Stack<int
        > executeReportChainIndexes;

        private Stack<int
        > buildEmailContactChainIndexes;

        private Stack<int
        > registerEmailInCRMChainIndexes;

        [DebuggerHidden]
        public LACCRMReportExecuteContract()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0"
        )]
        static LACCRMReportExecuteContract()
        {
            try
            {
                __k_LACCRMReportExecuteContractId = PredefinedFunctions.ClassName2Id("LACCRMReportExecuteContract");
            }

            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int
        handle()
        {
            return __k_LACCRMReportExecuteContractId;
        }

        [DebuggerHidden]
        protected virtual JObject
        buildJsonFromResponse([In] LACCRMReportExecuteResponse response)
        {
            try
            {
                if (buildJsonFromResponseChainIndexes == null)
                {
                    buildJsonFromResponseChainIndexes = new Stack<int
                    >();
                }

                buildJsonFromResponseChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callBuildJsonFromResponse(this, response);
            }

            finally
            {
                buildJsonFromResponseChainIndexes.Pop();
            }
        }

        protected JObject
        buildJsonFromResponseImplementation([In] LACCRMReportExecuteResponse response)
        {
            JObject result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::buildJsonFromResponse", 28U
                );
                JObject json = response.origParameters();
                SysDictClass dictClass = (SysDictClass)new SysDictClass(PredefinedFunctions.classidget(response, LACCRMReportExecuteResponse.__k_LACCRMReportExecuteResponseId
                )).VerifyKernelClass();
                DataContractAttribute dataContract = (DataContractAttribute)dictClass.Getattribute("DataContractAttribute"
                );
                string propertyName = PredefinedFunctions.GetNullString();
                if (TrueFalseHelper.TrueFalse(dataContract))
                {
                    propertyName = dataContract.Name();
                }

                else
                {
                    propertyName = dictClass.Name();
                }

                JProperty
                existingProperty = json.Property(propertyName);
                if (TrueFalseHelper.TrueFalse(existingProperty))
                {
                    json.Remove(propertyName);
                }

                json.Add(propertyName, JObject.Parse(LACCRMJsonSerializer.serializeClass(response)));
                result = json;
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::buildJsonFromResponse", 28U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual string
        checkRecordParameters([In] Map genericParameters)
        {
            try
            {
                if (checkRecordParametersChainIndexes == null)
                {
                    checkRecordParametersChainIndexes = new Stack<int
                    >();
                }

                checkRecordParametersChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callCheckRecordParameters(this, genericParameters);
            }

            finally
            {
                checkRecordParametersChainIndexes.Pop();
            }
        }

        public string
        checkRecordParametersImplementation([In] Map genericParameters)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::checkRecordParameters", 46U
                );
                if (checkRecordParametersPreHandler != null || checkRecordParametersPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (checkRecordParametersPreHandler != null)
                    {
                        eventArgs.addArg("genericParameters", genericParameters);
                        checkRecordParametersPreHandler(eventArgs);
                        genericParameters = (Map
                        )eventArgs.getArg("genericParameters");
                    }
                }

                string reportNames = PredefinedFunctions.GetNullString();
                LACCRMEntityReport entityReport = new LACCRMEntityReport();
                entityReport.Search(entityReport.__tablehandle());
                binNode recordingCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Recording_ID), new valueNode(1), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordingCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Active_ID), new valueNode(1), 18), 13), entityReport);
                while (entityReport.NextRec())
                {
                    entityReport.buildRecordedParameters(genericParameters);
                    reportNames = PlusHelper.Plus(reportNames, PlusHelper.Plus(string.IsNullOrEmpty(reportNames) ? "" : ", ", entityReport.ReportName));
                }

                if (!string.IsNullOrEmpty(reportNames))
                {
                    object[] labelArgs = new object [1];
                    string label = LabelHelper.GetLabel("LCM", "@LCM101");
                    labelArgs[0] = reportNames;
                    result = PredefinedFunctions.strfmt(label, labelArgs);
                }

                else
                {
                    result = "";
                }

                if (checkRecordParametersPostHandler != null)
                {
                    eventArgs.setArg("genericParameters", genericParameters);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    checkRecordParametersPostHandler(eventArgs);
                    genericParameters = (Map
                    )eventArgs.getArg("genericParameters");
                    result = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::checkRecordParameters", 46U
                );
            }

            return result;
        }

        [DebuggerHidden]
        [
        EditorBrowsable(EditorBrowsableState.Never
        )]
        [OptionalParameterGeneratedMethodAttribute
        ]
        public virtual LACCRMReportExecuteResponse
        newResponse([In] JObject _parameters, [In] bool recordParameters, [In] [Optional] [DefaultParameterValue(true
        )] bool useDefaultRecordParameters)
        {
            if (useDefaultRecordParameters)
            {
                recordParameters = false;
            }

            try
            {
                if (newResponseChainIndexes == null)
                {
                    newResponseChainIndexes = new Stack<int
                    >();
                }

                newResponseChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callNewResponse(this, _parameters, recordParameters, useDefaultRecordParameters);
            }

            finally
            {
                newResponseChainIndexes.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never
        )]
        [OptionalParameterGeneratedMethodAttribute
        ]
        public LACCRMReportExecuteResponse
        newResponseImplementation([In] JObject _parameters, [In] bool recordParameters, [In] [DefaultParameterValue(true
        )] bool useDefaultRecordParameters)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            LACCRMReportExecuteResponse result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newResponse", 65U
                );
                if (newResponsePreHandler != null || newResponsePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (newResponsePreHandler != null)
                    {
                        eventArgs.addArg("_parameters", _parameters);
                        eventArgs.addArg("recordParameters", recordParameters);
                        newResponsePreHandler(eventArgs);
                        _parameters = (JObject
                        )eventArgs.getArg("_parameters");
                        recordParameters = CastHelper.ToBoolean(eventArgs.getArg("recordParameters"));
                    }
                }

                LACCRMReportExecuteResponse response = LACCRMReportExecuteResponse.newFromParameters(_parameters);
                if (response.Success())
                {
                    if (recordParameters)
                    {
                        string recordMessage = checkRecordParameters(response.genericParameters());
                        if (!string.IsNullOrEmpty(recordMessage))
                        {
                            response.appendErrorLog(recordMessage);
                        }
                    }

                    response.init(true, this, false, false);
                }

                result = response;
                if (newResponsePostHandler != null)
                {
                    eventArgs.setArg("_parameters", _parameters);
                    eventArgs.setArg("recordParameters", recordParameters);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    newResponsePostHandler(eventArgs);
                    _parameters = (JObject
                    )eventArgs.getArg("_parameters");
                    recordParameters = CastHelper.ToBoolean(eventArgs.getArg("recordParameters"));
                    result = (LACCRMReportExecuteResponse
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newResponse", 65U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual JObject
        newReport([In] JObject _parameters)
        {
            try
            {
                if (newReportChainIndexes == null)
                {
                    newReportChainIndexes = new Stack<int
                    >();
                }

                newReportChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callNewReport(this, _parameters);
            }

            finally
            {
                newReportChainIndexes.Pop();
            }
        }

        public JObject
        newReportImplementation([In] JObject _parameters)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            IntPtr tryHandle = default(IntPtr
            );

            int tryBlockLevel = default(int
            );
            JObject result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newReport", 106U
                );
                if (newReportPreHandler != null || newReportPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (newReportPreHandler != null)
                    {
                        eventArgs.addArg("_parameters", _parameters);
                        newReportPreHandler(eventArgs);
                        _parameters = (JObject
                        )eventArgs.getArg("_parameters");
                    }
                }

                JObject json = null;
                LACCRMReportExecuteResponse response = null;
                int infologLineStart = Global.infologLine();
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                int ttsLevel = PredefinedFunctions.TryStart(ref tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            response = newResponse(_parameters, true, false
                            );
                        }

                        catch (System.Exception exception)
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            CLRInterop.setCLRException(exception);
                            PredefinedFunctions.ttsabort();
                            if (ttsLevel != 0)
                            {
                                throw;
                            }

                            if (!TrueFalseHelper.TrueFalse(response))
                            {
                                response = new LACCRMReportExecuteResponse();
                                response.origParameters(_parameters);
                            }

                            string errorLog = PredefinedFunctions.GetNullString();
                            object[] infologLines = ((Info
                            )GetInfologVar()).copy(infologLineStart + 1, Global.infologLine());
                            for (int lineIndex = 1; lineIndex <= PredefinedFunctions.qlen(infologLines); lineIndex++)
                            {
                                if (PredefinedFunctions.Typeof(PredefinedFunctions.qpeek(infologLines, lineIndex)) == Types.Container ? PredefinedFunctions.qlen(CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(infologLines, lineIndex))) == 2 : false)
                                {
                                    errorLog = PlusHelper.Plus(errorLog, CastHelper.ObjectToString(PredefinedFunctions.qpeek(CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(infologLines, lineIndex)), 2)));
                                }
                            }

                            response.appendErrorLog(errorLog);
                            response.Success(false);
                        }
                    }

                    finally
                    {
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        json = buildJsonFromResponse(response);
                    }
                }

                finally
                {
                    PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                result = json;
                if (newReportPostHandler != null)
                {
                    eventArgs.setArg("_parameters", _parameters);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    newReportPostHandler(eventArgs);
                    _parameters = (JObject
                    )eventArgs.getArg("_parameters");
                    result = (JObject
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newReport", 106U
                );
            }

            return result;
        }

        [DebuggerHidden]
        protected virtual Array
        initResultsArray([In] SRSReportExecutionInfo executionInfo, [In] LACCRMReportExecuteResponse response, [In] LACRunController controller)
        {
            try
            {
                if (initResultsArrayChainIndexes == null)
                {
                    initResultsArrayChainIndexes = new Stack<int
                    >();
                }

                initResultsArrayChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callInitResultsArray(this, executionInfo, response, controller);
            }

            finally
            {
                initResultsArrayChainIndexes.Pop();
            }
        }

        protected Array
        initResultsArrayImplementation([In] SRSReportExecutionInfo executionInfo, [In] LACCRMReportExecuteResponse response, [In] LACRunController controller)
        {
            Array result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::initResultsArray", 189U
                );
                Array results = new Array(Types.Class);
                if (executionInfo == null)
                {
                    throw new NullReferenceException();
                }

                SetEnumerator resultEnumerator = LACSRSReportExecutionInfo_Extension.parmLACResultSet(executionInfo).getEnumerator();
                while (resultEnumerator.Movenext())
                {
                    LACResult lacResult = (LACResult
                    )resultEnumerator.Current();
                    SetEnumerator destinationEnumerator = lacResult.destinationSet().getEnumerator();
                    while (destinationEnumerator.Movenext())
                    {
                        LACDestinationSettings destinationSettings = (LACDestinationSettings
                        )destinationEnumerator.Current();
                        MapEnumerator fileEnumerator = destinationSettings.outputFileMap().getEnumerator();
                        while (fileEnumerator.Movenext())
                        {
                            if (EqualHelper.Equal(fileEnumerator.currentKey(), LACFileType.Report))
                            {
                                LACAttachmentFile attachmentFile = (LACAttachmentFile
                                )fileEnumerator.currentValue();
                                if (!string.IsNullOrEmpty(attachmentFile.fileNameOnly()))
                                {
                                    if (response.entityReport().RegisterEmailInCRM != NoYes.No ? destinationSettings.destTypes4Print() == LACDestTypes4Print.Email : false)
                                    {
                                        LACAttachmentFile jobFile = (LACAttachmentFile
                                        )destinationSettings.outputFileMap().lookup(LACFileType.Job);
                                        LACJobInfo jobInfo = LACJobInfo.newJobInfo(LACJobInfo.findJobInfo(XmlDocument.newXml(jobFile.getStrData())));
                                        registerEmailInCRM(attachmentFile, response, destinationSettings, jobInfo);
                                    }

                                    LACCRMAttachmentFileResult fileResult = LACCRMAttachmentFileResult.newFromAttachmentFile(attachmentFile, CastHelper.ToBoolean((int
                                    )response.DestinationSettings().returnFileData()));
                                    fileResult.destinationSettings(destinationSettings);
                                    fileResult.toScreen(response.ToScreen());
                                    if (response.ToScreen())
                                    {
                                        fileResult.command(LACCRMCommand.Open);
                                    }

                                    else
                                    {
                                        fileResult.command(LACCRMCommand.Download);
                                    }

                                    results.value(results.lastIndex() + 1, fileResult);
                                    if (response.entityReport().DisplayMessageWhenDone != NoYes.No)
                                    {
                                        fileResult = LACCRMAttachmentFileResult.newFromAttachmentFile(attachmentFile, CastHelper.ToBoolean((int
                                        )response.DestinationSettings().returnFileData()));
                                        fileResult.destinationSettings(destinationSettings);
                                        fileResult.toScreen(response.ToScreen());
                                        string destinationText = PredefinedFunctions.GetNullString();
                                        if (response.ToScreen())
                                        {
                                            object[] screenArgs = new object [1];
                                            screenArgs[0] = Dynamics.AX.Application.ExtensibleEnumValues.SRSPrintMediumType_LACExtension_Values.LACScreen;
                                            destinationText = PredefinedFunctions.strfmt("%1", screenArgs);
                                        }

                                        else
                                        {
                                            switch (destinationSettings.destTypes4Print())
                                            {
                                                case LACDestTypes4Print.File:
                                                    object[] fileArgs = new object [2];
                                                    fileArgs[0] = destinationSettings.destTypes4Print();
                                                    fileArgs[1] = destinationSettings.customPort();
                                                    destinationText = PredefinedFunctions.strfmt("%1: %2", fileArgs);
                                                    break;

                                                case LACDestTypes4Print.Email:
                                                    object[] emailArgs = new object [3];
                                                    emailArgs[0] = destinationSettings.destTypes4Print();
                                                    emailArgs[1] = destinationSettings.emailTo();
                                                    emailArgs[2] = destinationSettings.emailSubject();
                                                    destinationText = PredefinedFunctions.strfmt("%1: %2(%3)", emailArgs);
                                                    break;

                                                case LACDestTypes4Print.Fax:
                                                    object[] faxArgs = new object [2];
                                                    faxArgs[0] = destinationSettings.destTypes4Print();
                                                    faxArgs[1] = destinationSettings.fax();
                                                    destinationText = PredefinedFunctions.strfmt("%1: %2", faxArgs);
                                                    break;

                                                case LACDestTypes4Print.CustomPrinter:
                                                    object[] printerArgs = new object [2];
                                                    printerArgs[0] = destinationSettings.destTypes4Print();
                                                    printerArgs[1] = destinationSettings.printer();
                                                    destinationText = PredefinedFunctions.strfmt("%1: %2", printerArgs);
                                                    break;

                                                case LACDestTypes4Print.Inbox:
                                                    destinationText = LabelHelper.GetLabel("LCM", "@LCM100");
                                                    break;
                                            }
                                        }

                                        object[] messageArgs = new object [2];
                                        string messageLabel = LabelHelper.GetLabel("LCM", "@LCM99");
                                        messageArgs[0] = response.entityReport().ReportName;
                                        messageArgs[1] = destinationText;
                                        fileResult.message(PredefinedFunctions.strfmt(messageLabel, messageArgs));
                                        fileResult.command(LACCRMCommand.Alert);
                                        results.value(results.lastIndex() + 1, fileResult);
                                    }
                                }
                            }
                        }
                    }
                }

                result = results;
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::initResultsArray", 189U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual LACCRMReportExecuteResponse
        newReportFromEntity([In] string entityName)
        {
            try
            {
                if (newReportFromEntityChainIndexes == null)
                {
                    newReportFromEntityChainIndexes = new Stack<int
                    >();
                }

                newReportFromEntityChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callNewReportFromEntity(this, entityName);
            }

            finally
            {
                newReportFromEntityChainIndexes.Pop();
            }
        }

        public LACCRMReportExecuteResponse
        newReportFromEntityImplementation([In] string entityName)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            LACCRMReportExecuteResponse result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newReportFromEntity", 194U
                );
                if (newReportFromEntityPreHandler != null || newReportFromEntityPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (newReportFromEntityPreHandler != null)
                    {
                        eventArgs.addArg("entityName", entityName);
                        newReportFromEntityPreHandler(eventArgs);
                        entityName = CastHelper.ObjectToString(eventArgs.getArg("entityName"));
                    }
                }

                result = null;
                if (newReportFromEntityPostHandler != null)
                {
                    eventArgs.setArg("entityName", entityName);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    newReportFromEntityPostHandler(eventArgs);
                    entityName = CastHelper.ObjectToString(eventArgs.getArg("entityName"));
                    result = (LACCRMReportExecuteResponse
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::newReportFromEntity", 194U
                );
            }

            return result;
        }

        [DebuggerHidden]
        [
        EditorBrowsable(EditorBrowsableState.Never
        )]
        [OptionalParameterGeneratedMethodAttribute
        ]
        protected virtual LACCRMReportExecuteResponse
        loadResponse([In] JObject _parameters, [In] LACCRMReportExecuteResponse _response, [In] [Optional] [DefaultParameterValue(true
        )] bool useDefaultResponse)
        {
            if (useDefaultResponse)
            {
                _response = null;
            }

            try
            {
                if (loadResponseChainIndexes == null)
                {
                    loadResponseChainIndexes = new Stack<int
                    >();
                }

                loadResponseChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callLoadResponse(this, _parameters, _response, useDefaultResponse);
            }

            finally
            {
                loadResponseChainIndexes.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never
        )]
        [OptionalParameterGeneratedMethodAttribute
        ]
        protected LACCRMReportExecuteResponse
        loadResponseImplementation([In] JObject _parameters, [In] LACCRMReportExecuteResponse _response, [In] [DefaultParameterValue(true
        )] bool useDefaultResponse)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::loadResponse", 210U
                );
                LACCRMReportExecuteResponse response = _response;
                if (!TrueFalseHelper.TrueFalse(response))
                {
                    response = LACCRMReportExecuteResponse.loadFromParameters(_parameters);
                    if (!response.Success())
                    {
                        return response;
                    }
                }

                response.initFromOrigParameters();
                response.init(false, this, false, false);
                return response;
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::loadResponse", 210U
                );
            }
        }

        [DebuggerHidden]
        protected virtual JObject
        runReport([In] LACCRMReportExecuteResponse response)
        {
            try
            {
                if (runReportChainIndexes == null)
                {
                    runReportChainIndexes = new Stack<int
                    >();
                }

                runReportChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callRunReport(this, response);
            }

            finally
            {
                runReportChainIndexes.Pop();
            }
        }

        /// <summary>
        /// Runs the report of the response to its destination: the run controller built from the response, its run,
        /// the result list from what the run gave; the print settings are kept as the user's last value for the
        /// report, which the next request's first call reads.
        /// </summary>
        protected JObject
        runReportImplementation([In] LACCRMReportExecuteResponse response)
        {
            LACRunController controller = response.getRunController(null, null, true, true, true, false);
            controller.startOperation();
            response.ResultList(initResultsArray(controller.parmLACRunDataContract().parmReportExecutionInfo(), response, controller));
            xSysLastValue.putValue(controller.parmPrintSettings().pack(), PredefinedFunctions.curext(), PredefinedFunctions.curusrid(), UtilElementType.Class, "LACCRMReportExecuteContract", response.ReportName());
            return buildJsonFromResponse(response);
        }

        [DebuggerHidden]
        public virtual JObject
        executeReportPreDefined([In] JObject _parameters)
        {
            try
            {
                if (executeReportPreDefinedChainIndexes == null)
                {
                    executeReportPreDefinedChainIndexes = new Stack<int
                    >();
                }

                executeReportPreDefinedChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callExecuteReportPreDefined(this, _parameters);
            }

            finally
            {
                executeReportPreDefinedChainIndexes.Pop();
            }
        }

        public JObject
        executeReportPreDefinedImplementation([In] JObject _parameters)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            JObject result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::executeReportPreDefined", 318U
                );
                if (executeReportPreDefinedPreHandler != null || executeReportPreDefinedPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (executeReportPreDefinedPreHandler != null)
                    {
                        eventArgs.addArg("_parameters", _parameters);
                        executeReportPreDefinedPreHandler(eventArgs);
                        _parameters = (JObject
                        )eventArgs.getArg("_parameters");
                    }
                }

                LACCRMReportExecuteResponse response = newResponse(_parameters, false
                );
                if (!response.Success())
                {
                    result = buildJsonFromResponse(response);
                }

                else
                {
                    loadResponse(_parameters, response, false);
                    if (!response.Success())
                    {
                        result = buildJsonFromResponse(response);
                    }

                    else
                    {
                        SrsPrintDestinationSettings printSettings = new SrsPrintDestinationSettings();
                        if (printSettings.unpack(response.entityReport().PredefinedDestination) ? !LACDestinationSettings.isLACSRSPrintMediumType(printSettings.printMediumType()) : true)
                        {
                            response.Success(false);
                            response.appendErrorLog(LabelHelper.GetLabel("LCM", "@LCM98"));
                            result = buildJsonFromResponse(response);
                        }

                        else
                        {
                            response.loadFromPrintSettings(printSettings);
                            result = runReport(response);
                        }
                    }
                }

                if (executeReportPreDefinedPostHandler != null)
                {
                    eventArgs.setArg("_parameters", _parameters);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    executeReportPreDefinedPostHandler(eventArgs);
                    _parameters = (JObject
                    )eventArgs.getArg("_parameters");
                    result = (JObject
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::executeReportPreDefined", 318U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual JObject
        executeReport([In] JObject _parameters)
        {
            try
            {
                if (executeReportChainIndexes == null)
                {
                    executeReportChainIndexes = new Stack<int
                    >();
                }

                executeReportChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callExecuteReport(this, _parameters);
            }

            finally
            {
                executeReportChainIndexes.Pop();
            }
        }

        public JObject
        executeReportImplementation([In] JObject _parameters)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            JObject result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::executeReport", 328U
                );
                if (executeReportPreHandler != null || executeReportPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (executeReportPreHandler != null)
                    {
                        eventArgs.addArg("_parameters", _parameters);
                        executeReportPreHandler(eventArgs);
                        _parameters = (JObject
                        )eventArgs.getArg("_parameters");
                    }
                }

                LACCRMReportExecuteResponse response = loadResponse(_parameters, null);
                if (!response.Success())
                {
                    result = buildJsonFromResponse(response);
                }

                else
                {
                    result = runReport(response);
                }

                if (executeReportPostHandler != null)
                {
                    eventArgs.setArg("_parameters", _parameters);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    executeReportPostHandler(eventArgs);
                    _parameters = (JObject
                    )eventArgs.getArg("_parameters");
                    result = (JObject
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::executeReport", 328U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual JProperty
        buildEmailContact([In] string emailAddress, [In] LACConnectionHelper_CRM helper)
        {
            try
            {
                if (buildEmailContactChainIndexes == null)
                {
                    buildEmailContactChainIndexes = new Stack<int
                    >();
                }

                buildEmailContactChainIndexes.Push(0);
                return LACCRMReportExecuteContractCoCHelper.callBuildEmailContact(this, emailAddress, helper);
            }

            finally
            {
                buildEmailContactChainIndexes.Pop();
            }
        }

        public JProperty
        buildEmailContactImplementation([In] string emailAddress, [In] LACConnectionHelper_CRM helper)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            JProperty result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::buildEmailContact", 365U
                );
                if (buildEmailContactPreHandler != null || buildEmailContactPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (buildEmailContactPreHandler != null)
                    {
                        eventArgs.addArg("emailAddress", emailAddress);
                        eventArgs.addArg("helper", helper);
                        buildEmailContactPreHandler(eventArgs);
                        emailAddress = CastHelper.ObjectToString(eventArgs.getArg("emailAddress"));
                        helper = (LACConnectionHelper_CRM
                        )eventArgs.getArg("helper");
                    }
                }

                JProperty contactProperty = null;
                string contactId = PredefinedFunctions.GetNullString();
                XmlDocument contactsXml = null;
                object[] filterArgs = new object [1];
                filterArgs[0] = string.IsNullOrEmpty(emailAddress) ? emailAddress : emailAddress.Replace("'", "''");
                string contactsText = helper.fetchOData(PredefinedFunctions.strfmt("contacts?$select=contactid,emailaddress1&$filter=emailaddress1 eq '%1'", filterArgs));
                if (!EqualHelper.Equal(PredefinedFunctions.Substr(contactsText, 1, 5), "<?xml"))
                {
                    contactsText = Global.strReplace(contactsText, "@odata.", "_odata.");
                    object contactsNode = JsonConvert.DeserializeXmlNode(contactsText, "contacts");
                    contactsXml = XmlDocument.newXml(CastHelper.ObjectToString(CLRInterop.MakeReflectionCall(contactsNode, "get_OuterXML", new object[0])));
                }

                else
                {
                    contactsXml = XmlDocument.newXml(contactsText);
                }

                XmlNodeList contactNodes = contactsXml.selectNodes("*[local-name()='contacts']/*[local-name()='value']"
                );
                if (contactNodes.length() == 1)
                {
                    XmlNode contactNode = contactNodes.item(0);
                    XmlNode contactIdNode = contactNode.selectSingleNode("*[local-name()='contactid']"
                    );
                    if (TrueFalseHelper.TrueFalse(contactIdNode))
                    {
                        contactId = contactIdNode.text();
                    }
                }

                if (!string.IsNullOrEmpty(contactId))
                {
                    object[] contactArgs = new object [1];
                    contactArgs[0] = contactId;
                    contactProperty = new JProperty("partyid_contact@odata.bind", PredefinedFunctions.strfmt("/contacts(%1)", contactArgs));
                }

                else
                {
                    contactProperty = new JProperty("addressused", emailAddress);
                }

                result = contactProperty;
                if (buildEmailContactPostHandler != null)
                {
                    eventArgs.setArg("emailAddress", emailAddress);
                    eventArgs.setArg("helper", helper);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    buildEmailContactPostHandler(eventArgs);
                    emailAddress = CastHelper.ObjectToString(eventArgs.getArg("emailAddress"));
                    helper = (LACConnectionHelper_CRM
                    )eventArgs.getArg("helper");
                    result = (JProperty
                    )eventArgs.getReturnValue();
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::buildEmailContact", 365U
                );
            }

            return result;
        }

        [DebuggerHidden]
        public virtual void
        registerEmailInCRM([In] LACAttachmentFile attachmentFile, [In] LACCRMReportExecuteResponse response, [In] LACDestinationSettings destinationSettings, [In] LACJobInfo jobInfo)
        {
            try
            {
                if (registerEmailInCRMChainIndexes == null)
                {
                    registerEmailInCRMChainIndexes = new Stack<int
                    >();
                }

                registerEmailInCRMChainIndexes.Push(0);
                LACCRMReportExecuteContractCoCHelper.callRegisterEmailInCRM(this, attachmentFile, response, destinationSettings, jobInfo);
            }

            finally
            {
                registerEmailInCRMChainIndexes.Pop();
            }
        }

        public void
        registerEmailInCRMImplementation([In] LACAttachmentFile attachmentFile, [In] LACCRMReportExecuteResponse response, [In] LACDestinationSettings destinationSettings, [In] LACJobInfo jobInfo)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs
            );
            int millisecondsPerSecond = 1000;
            int defaultTimeoutSeconds = 100;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::registerEmailInCRM", 482U
                );
                if (registerEmailInCRMPreHandler != null || registerEmailInCRMPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (registerEmailInCRMPreHandler != null)
                    {
                        eventArgs.addArg("attachmentFile", attachmentFile);
                        eventArgs.addArg("response", response);
                        eventArgs.addArg("destinationSettings", destinationSettings);
                        eventArgs.addArg("jobInfo", jobInfo);
                        registerEmailInCRMPreHandler(eventArgs);
                        attachmentFile = (LACAttachmentFile
                        )eventArgs.getArg("attachmentFile");
                        response = (LACCRMReportExecuteResponse
                        )eventArgs.getArg("response");
                        destinationSettings = (LACDestinationSettings
                        )eventArgs.getArg("destinationSettings");
                        jobInfo = (LACJobInfo
                        )eventArgs.getArg("jobInfo");
                    }
                }

                string regardingPropertyName = PredefinedFunctions.GetNullString();
                string regardingPropertyValue = PredefinedFunctions.GetNullString();
                XmlNode jobInfoNode = jobInfo.findOrCreateNode(LACCRMSymbols.JobInfo_CRMRegardingPropertyName);
                if (TrueFalseHelper.TrueFalse(jobInfoNode))
                {
                    regardingPropertyName = jobInfoNode.text();
                }

                jobInfoNode = jobInfo.findOrCreateNode(LACCRMSymbols.JobInfo_CRMRegardingPropertyValue);
                if (TrueFalseHelper.TrueFalse(jobInfoNode))
                {
                    regardingPropertyValue = jobInfoNode.text();
                }

                LACConnection connection = LACConnection.find(Dynamics.AX.Application.ExtensibleEnumValues.LACConnectionType_LACCRMExtension_Values.CRM, response.entityReport().CRMConnectionId
                );
                if (!TrueFalseHelper.TrueFalse(connection))
                {
                    response.Success(false);
                    object[] errorArgs = new object [1];
                    string errorLabel = LabelHelper.GetLabel("LCM", "@LCM97");
                    errorArgs[0] = response.entityReport().ReportName;
                    response.appendErrorLog(PredefinedFunctions.strfmt(errorLabel, errorArgs));
                }

                else
                {
                    LACConnectionHelper_CRM helper = (LACConnectionHelper_CRM
                    )connection.helper();
                    object[] senderProperties = new object [2];
                    object[] userArgs = new object [1];
                    userArgs[0] = response.genericParameters().lookup(LACCRMSymbols.Parameter_UserId);
                    senderProperties[0] = new JProperty("partyid_systemuser@odata.bind", PredefinedFunctions.strfmt("/systemusers(%1)", userArgs));
                    senderProperties[1] = new JProperty("participationtypemask", 1);
                    JObject sender = new JObject(senderProperties);
                    JArray activityParties = new JArray();
                    activityParties.Add(sender);
                    if (!string.IsNullOrEmpty(destinationSettings.emailTo()))
                    {
                        object[] toProperties = new object [2];
                        toProperties[0] = buildEmailContact(destinationSettings.emailTo(), helper);
                        toProperties[1] = new JProperty("participationtypemask", 2);
                        activityParties.Add(new JObject(toProperties));
                    }

                    if (!string.IsNullOrEmpty(destinationSettings.emailCC()))
                    {
                        object[] ccProperties = new object [2];
                        ccProperties[0] = buildEmailContact(destinationSettings.emailCC(), helper);
                        ccProperties[1] = new JProperty("participationtypemask", 3);
                        activityParties.Add(new JObject(ccProperties));
                    }

                    if (!string.IsNullOrEmpty(destinationSettings.emailBcc()))
                    {
                        object[] bccProperties = new object [2];
                        bccProperties[0] = buildEmailContact(destinationSettings.emailBcc(), helper);
                        bccProperties[1] = new JProperty("participationtypemask", 4);
                        activityParties.Add(new JObject(bccProperties));
                    }

                    object[] emailProperties = new object [3];
                    emailProperties[0] = new JProperty("subject", destinationSettings.emailSubject());
                    emailProperties[1] = new JProperty("description", Global.strReplace(destinationSettings.emailBody(), "\r\n", "<br>"));
                    emailProperties[2] = new JProperty("email_activity_parties", activityParties);
                    JObject requestBody = new JObject(emailProperties);
                    if (!string.IsNullOrEmpty(regardingPropertyName) ? !string.IsNullOrEmpty(regardingPropertyValue) : false)
                    {
                        requestBody.Add(new JProperty(regardingPropertyName, regardingPropertyValue));
                    }

                    string responseText = helper.sendOData("emails?$select=activityid,activitytypecode,description", requestBody)
                    ;
                    CRMContractBasic.CRMMail mail = new CRMContractBasic.CRMMail();
                    mail = JsonConvert.DeserializeObject(responseText, mail.GetType()) as CRMContractBasic.CRMMail;
                    if (!EqualHelper.Equal(mail, null) ? !TrueFalseHelper.TrueFalse(mail.activityid) : true)
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("LCM", "@LCM95")));
                    }

                    if (!TrueFalseHelper.TrueFalse(mail.activitytypecode))
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("LCM", "@LCM96")));
                    }

                    if (!attachmentFile.hasData())
                    {
                        MapEnumerator locationEnumerator = attachmentFile.getLocationEnumerator();
                        while (locationEnumerator.Movenext())
                        {
                            if (attachmentFile.loadDataFromStorage(CastHelper.ObjectToString(locationEnumerator.currentKey())))
                            {
                                break;
                            }

                            bool loaded = false;
                            int attempt = 1;
                            while (!loaded)
                            {
                                PredefinedFunctions.Sleep(500);
                                if (attachmentFile.loadDataFromStorage(CastHelper.ObjectToString(locationEnumerator.currentKey())))
                                {
                                    loaded = true;
                                }

                                attempt++;
                                if (!LessThanHelper.LessThan(attempt / 2, LACParameters.find().WebServiceTimeout == 0 ? defaultTimeoutSeconds : (decimal
                                )LACParameters.find().WebServiceTimeout / millisecondsPerSecond))
                                {
                                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("LAC", "@LAC1427")));
                                }
                            }

                            break;
                        }
                    }

                    object[] attachmentProperties = new object [4];
                    object[] emailArgs = new object [1];
                    emailArgs[0] = mail.activityid;
                    attachmentProperties[0] = new JProperty("objectid_email@odata.bind", PredefinedFunctions.strfmt("/emails(%1)", emailArgs));
                    attachmentProperties[1] = new JProperty("objecttypecode", mail.activitytypecode);
                    attachmentProperties[2] = new JProperty("filename", attachmentFile.fileNameOnly());
                    attachmentProperties[3] = new JProperty("body", attachmentFile.getBase64EncodedData());
                    requestBody = new JObject(attachmentProperties);
                    responseText = helper.sendOData("activitymimeattachments", requestBody)
                    ;
                    JObject sendRequest = new JObject(new JProperty("IssueSend", response.entityReport().SendEmailFromCRM == NoYes.No ? false : true));
                    object[] sendArgs = new object [1];
                    sendArgs[0] = mail.activityid;
                    responseText = helper.sendOData(PredefinedFunctions.strfmt("emails(%1)/Microsoft.Dynamics.CRM.SendEmail", sendArgs), sendRequest)
                    ;
                    CRMContractBasic.CRMSendEmailResponce sendResponse = new CRMContractBasic.CRMSendEmailResponce();
                    sendResponse = JsonConvert.DeserializeObject(responseText, sendResponse.GetType()) as CRMContractBasic.CRMSendEmailResponce;
                }

                if (registerEmailInCRMPostHandler != null)
                {
                    eventArgs.setArg("attachmentFile", attachmentFile);
                    eventArgs.setArg("response", response);
                    eventArgs.setArg("destinationSettings", destinationSettings);
                    eventArgs.setArg("jobInfo", jobInfo);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    registerEmailInCRMPostHandler(eventArgs);
                    attachmentFile = (LACAttachmentFile
                    )eventArgs.getArg("attachmentFile");
                    response = (LACCRMReportExecuteResponse
                    )eventArgs.getArg("response");
                    destinationSettings = (LACDestinationSettings
                    )eventArgs.getArg("destinationSettings");
                    jobInfo = (LACJobInfo
                    )eventArgs.getArg("jobInfo");
                }
            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteContract.xpp"
                , "Dynamics.AX.Application.LACCRMReportExecuteContract::registerEmailInCRM", 482U
                );
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden
        )]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMReportExecuteContract
                ), this);
            }
        }

        public class
        LACCRMReportExecuteContractCoCHelper
        {
            public static List<LACCRMReportExecuteContract.BuildJsonFromResponseHandler
            > buildJsonFromResponseList = new List<LACCRMReportExecuteContract.BuildJsonFromResponseHandler
            >();
            public static List<System.Type
            > buildJsonFromResponseTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.CheckRecordParametersHandler
            > checkRecordParametersList = new List<LACCRMReportExecuteContract.CheckRecordParametersHandler
            >();
            public static List<System.Type
            > checkRecordParametersTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.NewResponseHandler
            > newResponseList = new List<LACCRMReportExecuteContract.NewResponseHandler
            >();
            public static List<System.Type
            > newResponseTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.NewReportHandler
            > newReportList = new List<LACCRMReportExecuteContract.NewReportHandler
            >();
            public static List<System.Type
            > newReportTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.InitResultsArrayHandler
            > initResultsArrayList = new List<LACCRMReportExecuteContract.InitResultsArrayHandler
            >();
            public static List<System.Type
            > initResultsArrayTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.NewReportFromEntityHandler
            > newReportFromEntityList = new List<LACCRMReportExecuteContract.NewReportFromEntityHandler
            >();
            public static List<System.Type
            > newReportFromEntityTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.LoadResponseHandler
            > loadResponseList = new List<LACCRMReportExecuteContract.LoadResponseHandler
            >();
            public static List<System.Type
            > loadResponseTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.RunReportHandler
            > runReportList = new List<LACCRMReportExecuteContract.RunReportHandler
            >();
            public static List<System.Type
            > runReportTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.ExecuteReportPreDefinedHandler
            > executeReportPreDefinedList = new List<LACCRMReportExecuteContract.ExecuteReportPreDefinedHandler
            >();
            public static List<System.Type
            > executeReportPreDefinedTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.ExecuteReportHandler
            > executeReportList = new List<LACCRMReportExecuteContract.ExecuteReportHandler
            >();
            public static List<System.Type
            > executeReportTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.BuildEmailContactHandler
            > buildEmailContactList = new List<LACCRMReportExecuteContract.BuildEmailContactHandler
            >();
            public static List<System.Type
            > buildEmailContactTypeList = new List<System.Type
            >();
            public static List<LACCRMReportExecuteContract.RegisterEmailInCRMHandler
            > registerEmailInCRMList = new List<LACCRMReportExecuteContract.RegisterEmailInCRMHandler
            >();
            public static List<System.Type
            > registerEmailInCRMTypeList = new List<System.Type
            >();

            #region Calling methods
            [DebuggerHidden]
            public static JObject
            callBuildJsonFromResponse(LACCRMReportExecuteContract instance, LACCRMReportExecuteResponse response)
            {
                Stack<int> chainIndexes = instance.buildJsonFromResponseChainIndexes;
                if (chainIndexes != null && buildJsonFromResponseList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < buildJsonFromResponseList.Count)
                    {
                        while (index < buildJsonFromResponseTypeList.Count
                            && !instance.GetType().Equals(buildJsonFromResponseTypeList[index])
                            && !instance.GetType().IsSubclassOf(buildJsonFromResponseTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < buildJsonFromResponseList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return buildJsonFromResponseList[index](instance, response);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.buildJsonFromResponseImplementation(response);
            }

            [DebuggerHidden]
            public static string
            callCheckRecordParameters(LACCRMReportExecuteContract instance, Map genericParameters)
            {
                Stack<int> chainIndexes = instance.checkRecordParametersChainIndexes;
                if (chainIndexes != null && checkRecordParametersList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < checkRecordParametersList.Count)
                    {
                        while (index < checkRecordParametersTypeList.Count
                            && !instance.GetType().Equals(checkRecordParametersTypeList[index])
                            && !instance.GetType().IsSubclassOf(checkRecordParametersTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < checkRecordParametersList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return checkRecordParametersList[index](instance, genericParameters);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.checkRecordParametersImplementation(genericParameters);
            }

            [DebuggerHidden]
            public static LACCRMReportExecuteResponse
            callNewResponse(LACCRMReportExecuteContract instance, JObject _parameters, bool recordParameters, bool useDefaultRecordParameters)
            {
                Stack<int> chainIndexes = instance.newResponseChainIndexes;
                if (chainIndexes != null && newResponseList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < newResponseList.Count)
                    {
                        while (index < newResponseTypeList.Count
                            && !instance.GetType().Equals(newResponseTypeList[index])
                            && !instance.GetType().IsSubclassOf(newResponseTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < newResponseList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return newResponseList[index](instance, _parameters, recordParameters);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.newResponseImplementation(_parameters, recordParameters, useDefaultRecordParameters);
            }

            [DebuggerHidden]
            public static JObject
            callNewReport(LACCRMReportExecuteContract instance, JObject _parameters)
            {
                Stack<int> chainIndexes = instance.newReportChainIndexes;
                if (chainIndexes != null && newReportList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < newReportList.Count)
                    {
                        while (index < newReportTypeList.Count
                            && !instance.GetType().Equals(newReportTypeList[index])
                            && !instance.GetType().IsSubclassOf(newReportTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < newReportList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return newReportList[index](instance, _parameters);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.newReportImplementation(_parameters);
            }

            [DebuggerHidden]
            public static Array
            callInitResultsArray(LACCRMReportExecuteContract instance, SRSReportExecutionInfo executionInfo, LACCRMReportExecuteResponse response, LACRunController controller)
            {
                Stack<int> chainIndexes = instance.initResultsArrayChainIndexes;
                if (chainIndexes != null && initResultsArrayList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < initResultsArrayList.Count)
                    {
                        while (index < initResultsArrayTypeList.Count
                            && !instance.GetType().Equals(initResultsArrayTypeList[index])
                            && !instance.GetType().IsSubclassOf(initResultsArrayTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < initResultsArrayList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return initResultsArrayList[index](instance, executionInfo, response, controller);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.initResultsArrayImplementation(executionInfo, response, controller);
            }

            [DebuggerHidden]
            public static LACCRMReportExecuteResponse
            callNewReportFromEntity(LACCRMReportExecuteContract instance, string entityName)
            {
                Stack<int> chainIndexes = instance.newReportFromEntityChainIndexes;
                if (chainIndexes != null && newReportFromEntityList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < newReportFromEntityList.Count)
                    {
                        while (index < newReportFromEntityTypeList.Count
                            && !instance.GetType().Equals(newReportFromEntityTypeList[index])
                            && !instance.GetType().IsSubclassOf(newReportFromEntityTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < newReportFromEntityList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return newReportFromEntityList[index](instance, entityName);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.newReportFromEntityImplementation(entityName);
            }

            [DebuggerHidden]
            public static LACCRMReportExecuteResponse
            callLoadResponse(LACCRMReportExecuteContract instance, JObject _parameters, LACCRMReportExecuteResponse _response, bool useDefaultResponse)
            {
                Stack<int> chainIndexes = instance.loadResponseChainIndexes;
                if (chainIndexes != null && loadResponseList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < loadResponseList.Count)
                    {
                        while (index < loadResponseTypeList.Count
                            && !instance.GetType().Equals(loadResponseTypeList[index])
                            && !instance.GetType().IsSubclassOf(loadResponseTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < loadResponseList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return loadResponseList[index](instance, _parameters, _response);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.loadResponseImplementation(_parameters, _response, useDefaultResponse);
            }

            [DebuggerHidden]
            public static JObject
            callRunReport(LACCRMReportExecuteContract instance, LACCRMReportExecuteResponse response)
            {
                Stack<int> chainIndexes = instance.runReportChainIndexes;
                if (chainIndexes != null && runReportList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < runReportList.Count)
                    {
                        while (index < runReportTypeList.Count
                            && !instance.GetType().Equals(runReportTypeList[index])
                            && !instance.GetType().IsSubclassOf(runReportTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < runReportList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return runReportList[index](instance, response);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.runReportImplementation(response);
            }

            [DebuggerHidden]
            public static JObject
            callExecuteReportPreDefined(LACCRMReportExecuteContract instance, JObject _parameters)
            {
                Stack<int> chainIndexes = instance.executeReportPreDefinedChainIndexes;
                if (chainIndexes != null && executeReportPreDefinedList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < executeReportPreDefinedList.Count)
                    {
                        while (index < executeReportPreDefinedTypeList.Count
                            && !instance.GetType().Equals(executeReportPreDefinedTypeList[index])
                            && !instance.GetType().IsSubclassOf(executeReportPreDefinedTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < executeReportPreDefinedList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return executeReportPreDefinedList[index](instance, _parameters);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.executeReportPreDefinedImplementation(_parameters);
            }

            [DebuggerHidden]
            public static JObject
            callExecuteReport(LACCRMReportExecuteContract instance, JObject _parameters)
            {
                Stack<int> chainIndexes = instance.executeReportChainIndexes;
                if (chainIndexes != null && executeReportList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < executeReportList.Count)
                    {
                        while (index < executeReportTypeList.Count
                            && !instance.GetType().Equals(executeReportTypeList[index])
                            && !instance.GetType().IsSubclassOf(executeReportTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < executeReportList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return executeReportList[index](instance, _parameters);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.executeReportImplementation(_parameters);
            }

            [DebuggerHidden]
            public static JProperty
            callBuildEmailContact(LACCRMReportExecuteContract instance, string emailAddress, LACConnectionHelper_CRM helper)
            {
                Stack<int> chainIndexes = instance.buildEmailContactChainIndexes;
                if (chainIndexes != null && buildEmailContactList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < buildEmailContactList.Count)
                    {
                        while (index < buildEmailContactTypeList.Count
                            && !instance.GetType().Equals(buildEmailContactTypeList[index])
                            && !instance.GetType().IsSubclassOf(buildEmailContactTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < buildEmailContactList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            return buildEmailContactList[index](instance, emailAddress, helper);
                        }

                        chainIndexes.Push(index);
                    }
                }

                return instance.buildEmailContactImplementation(emailAddress, helper);
            }

            [DebuggerHidden]
            public static void
            callRegisterEmailInCRM(LACCRMReportExecuteContract instance, LACAttachmentFile attachmentFile, LACCRMReportExecuteResponse response, LACDestinationSettings destinationSettings, LACJobInfo jobInfo)
            {
                Stack<int> chainIndexes = instance.registerEmailInCRMChainIndexes;
                if (chainIndexes != null && registerEmailInCRMList != null && chainIndexes.Count != 0)
                {
                    int index = chainIndexes.Peek();
                    if (index < registerEmailInCRMList.Count)
                    {
                        while (index < registerEmailInCRMTypeList.Count
                            && !instance.GetType().Equals(registerEmailInCRMTypeList[index])
                            && !instance.GetType().IsSubclassOf(registerEmailInCRMTypeList[index]))
                        {
                            index++;
                        }

                        chainIndexes.Pop();
                        if (index < registerEmailInCRMList.Count)
                        {
                            chainIndexes.Push(index + 1);
                            registerEmailInCRMList[index](instance, attachmentFile, response, destinationSettings, jobInfo);
                            return;
                        }

                        chainIndexes.Push(index);
                    }
                }

                instance.registerEmailInCRMImplementation(attachmentFile, response, destinationSettings, jobInfo);
            }
            #endregion
        }
    }
}
