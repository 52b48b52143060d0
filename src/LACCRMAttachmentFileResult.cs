using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class LACCRMAttachmentFileResult : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMAttachmentFileResultId;

        public LACCRMCommand commandValue;
        public string messageValue;
        public string fileTypeValue;
        public string fileOriginalNameValue;
        public string fileStorageValue;
        public string filePathValue;
        public string fileIdValue;
        public string fileMimeTypeValue;
        public string fileStorageCategoryValue;
        public string urlValue;
        public string base64DataValue;
        public LACDestinationSettings destinationSettingsValue;
        public bool toScreenValue;
        public static XppPrePostDelegate preCommand;
        public static XppPrePostDelegate postCommand;
        public static XppPrePostDelegate preMessage;
        public static XppPrePostDelegate postMessage;
        public static XppPrePostDelegate preFileType;
        public static XppPrePostDelegate postFileType;
        public static XppPrePostDelegate preDestinationSettings;
        public static XppPrePostDelegate postDestinationSettings;
        public static XppPrePostDelegate preToScreen;
        public static XppPrePostDelegate postToScreen;
        public static XppPrePostDelegate preUrl;
        public static XppPrePostDelegate postUrl;
        public static XppPrePostDelegate preFileStorageCategory;
        public static XppPrePostDelegate postFileStorageCategory;
        public static XppPrePostDelegate preFileMimeType;
        public static XppPrePostDelegate postFileMimeType;
        public static XppPrePostDelegate preFileId;
        public static XppPrePostDelegate postFileId;
        public static XppPrePostDelegate preFileOriginalName;
        public static XppPrePostDelegate postFileOriginalName;
        public static XppPrePostDelegate preFileStorage;
        public static XppPrePostDelegate postFileStorage;
        public static XppPrePostDelegate preFilePath;
        public static XppPrePostDelegate postFilePath;
        public static XppPrePostDelegate preBase64Data;
        public static XppPrePostDelegate postBase64Data;
        public static XppPrePostDelegate preNewFromAttachmentFile;
        public static XppPrePostDelegate postNewFromAttachmentFile;
        private Stack<int> commandCallStack;
        private Stack<int> messageCallStack;
        private Stack<int> fileTypeCallStack;
        private Stack<int> destinationSettingsCallStack;
        private Stack<int> toScreenCallStack;
        private Stack<int> urlCallStack;
        private Stack<int> fileStorageCategoryCallStack;
        private Stack<int> fileMimeTypeCallStack;
        private Stack<int> fileIdCallStack;
        private Stack<int> fileOriginalNameCallStack;
        private Stack<int> fileStorageCallStack;
        private Stack<int> filePathCallStack;
        private Stack<int> base64DataCallStack;

        [DebuggerHidden]
        public LACCRMAttachmentFileResult()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMAttachmentFileResult()
        {
            try
            {
                __k_LACCRMAttachmentFileResultId = PredefinedFunctions.ClassName2Id("LACCRMAttachmentFileResult");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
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
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
            messageValue = PredefinedFunctions.GetNullString();
            fileTypeValue = PredefinedFunctions.GetNullString();
            fileOriginalNameValue = PredefinedFunctions.GetNullString();
            fileStorageValue = PredefinedFunctions.GetNullString();
            filePathValue = PredefinedFunctions.GetNullString();
            fileIdValue = PredefinedFunctions.GetNullString();
            fileMimeTypeValue = PredefinedFunctions.GetNullString();
            fileStorageCategoryValue = PredefinedFunctions.GetNullString();
            urlValue = PredefinedFunctions.GetNullString();
            base64DataValue = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_LACCRMAttachmentFileResultId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual LACCRMCommand command(LACCRMCommand _command, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _command = commandValue;
            }
            try
            {
                if (commandCallStack == null)
                {
                    commandCallStack = new Stack<int>();
                }
                commandCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callCommand(this, _command, parameterOmitted);
            }
            finally
            {
                commandCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public LACCRMCommand commandImpl(LACCRMCommand _command, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            LACCRMCommand result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::command", 18u);
                if (preCommand != null || postCommand != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preCommand != null)
                    {
                        args.addArg("_command", _command);
                        preCommand(args);
                        _command = (LACCRMCommand)(CastHelper.ObjectToInt(args.getArg("_command")));
                    }
                }

                commandValue = _command;

                result = commandValue;

                if (postCommand != null)
                {
                    args.setArg("_command", _command);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postCommand(args);
                    _command = (LACCRMCommand)(CastHelper.ObjectToInt(args.getArg("_command")));
                    result = (LACCRMCommand)(CastHelper.ObjectToInt(args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::command", 18u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string message(string _message, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _message = messageValue;
            }
            try
            {
                if (messageCallStack == null)
                {
                    messageCallStack = new Stack<int>();
                }
                messageCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callMessage(this, _message, parameterOmitted);
            }
            finally
            {
                messageCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string messageImpl(string _message, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::message", 25u);
                if (preMessage != null || postMessage != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preMessage != null)
                    {
                        args.addArg("_message", _message);
                        preMessage(args);
                        _message = CastHelper.ObjectToString(args.getArg("_message"));
                    }
                }

                messageValue = _message;

                result = messageValue;

                if (postMessage != null)
                {
                    args.setArg("_message", _message);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postMessage(args);
                    _message = CastHelper.ObjectToString(args.getArg("_message"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::message", 25u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string fileType(string _fileType, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _fileType = fileTypeValue;
            }
            try
            {
                if (fileTypeCallStack == null)
                {
                    fileTypeCallStack = new Stack<int>();
                }
                fileTypeCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileType(this, _fileType, parameterOmitted);
            }
            finally
            {
                fileTypeCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileTypeImpl(string _fileType, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::fileType", 32u);
                if (preFileType != null || postFileType != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileType != null)
                    {
                        args.addArg("_fileType", _fileType);
                        preFileType(args);
                        _fileType = CastHelper.ObjectToString(args.getArg("_fileType"));
                    }
                }

                fileTypeValue = _fileType;

                result = fileTypeValue;

                if (postFileType != null)
                {
                    args.setArg("_fileType", _fileType);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileType(args);
                    _fileType = CastHelper.ObjectToString(args.getArg("_fileType"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::fileType", 32u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual LACDestinationSettings destinationSettings(LACDestinationSettings _destinationSettings, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _destinationSettings = destinationSettingsValue;
            }
            try
            {
                if (destinationSettingsCallStack == null)
                {
                    destinationSettingsCallStack = new Stack<int>();
                }
                destinationSettingsCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callDestinationSettings(this, _destinationSettings, parameterOmitted);
            }
            finally
            {
                destinationSettingsCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public LACDestinationSettings destinationSettingsImpl(LACDestinationSettings _destinationSettings, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            LACDestinationSettings result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::destinationSettings", 39u);
                if (preDestinationSettings != null || postDestinationSettings != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preDestinationSettings != null)
                    {
                        args.addArg("_destinationSettings", _destinationSettings);
                        preDestinationSettings(args);
                        _destinationSettings = (LACDestinationSettings)(args.getArg("_destinationSettings"));
                    }
                }

                destinationSettingsValue = _destinationSettings;

                result = destinationSettingsValue;

                if (postDestinationSettings != null)
                {
                    args.setArg("_destinationSettings", _destinationSettings);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postDestinationSettings(args);
                    _destinationSettings = (LACDestinationSettings)(args.getArg("_destinationSettings"));
                    result = (LACDestinationSettings)(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::destinationSettings", 39u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual bool toScreen(bool _toScreen, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _toScreen = toScreenValue;
            }
            try
            {
                if (toScreenCallStack == null)
                {
                    toScreenCallStack = new Stack<int>();
                }
                toScreenCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callToScreen(this, _toScreen, parameterOmitted);
            }
            finally
            {
                toScreenCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public bool toScreenImpl(bool _toScreen, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::toScreen", 46u);
                if (preToScreen != null || postToScreen != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preToScreen != null)
                    {
                        args.addArg("_toScreen", _toScreen);
                        preToScreen(args);
                        _toScreen = CastHelper.ToBoolean(args.getArg("_toScreen"));
                    }
                }

                toScreenValue = _toScreen;

                result = toScreenValue;

                if (postToScreen != null)
                {
                    args.setArg("_toScreen", _toScreen);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postToScreen(args);
                    _toScreen = CastHelper.ToBoolean(args.getArg("_toScreen"));
                    result = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::toScreen", 46u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string url(string _url, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _url = urlValue;
            }
            try
            {
                if (urlCallStack == null)
                {
                    urlCallStack = new Stack<int>();
                }
                urlCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callUrl(this, _url, parameterOmitted);
            }
            finally
            {
                urlCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string urlImpl(string _url, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::url", 53u);
                if (preUrl != null || postUrl != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preUrl != null)
                    {
                        args.addArg("_url", _url);
                        preUrl(args);
                        _url = CastHelper.ObjectToString(args.getArg("_url"));
                    }
                }

                urlValue = _url;

                result = urlValue;

                if (postUrl != null)
                {
                    args.setArg("_url", _url);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postUrl(args);
                    _url = CastHelper.ObjectToString(args.getArg("_url"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::url", 53u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FileStorageCategory(string _FileStorageCategory, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _FileStorageCategory = fileStorageCategoryValue;
            }
            try
            {
                if (fileStorageCategoryCallStack == null)
                {
                    fileStorageCategoryCallStack = new Stack<int>();
                }
                fileStorageCategoryCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileStorageCategory(this, _FileStorageCategory, parameterOmitted);
            }
            finally
            {
                fileStorageCategoryCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileStorageCategoryImpl(string _FileStorageCategory, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileStorageCategory", 60u);
                if (preFileStorageCategory != null || postFileStorageCategory != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileStorageCategory != null)
                    {
                        args.addArg("_FileStorageCategory", _FileStorageCategory);
                        preFileStorageCategory(args);
                        _FileStorageCategory = CastHelper.ObjectToString(args.getArg("_FileStorageCategory"));
                    }
                }

                fileStorageCategoryValue = _FileStorageCategory;

                result = fileStorageCategoryValue;

                if (postFileStorageCategory != null)
                {
                    args.setArg("_FileStorageCategory", _FileStorageCategory);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileStorageCategory(args);
                    _FileStorageCategory = CastHelper.ObjectToString(args.getArg("_FileStorageCategory"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileStorageCategory", 60u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FileMimeType(string _FileMimeType, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _FileMimeType = fileMimeTypeValue;
            }
            try
            {
                if (fileMimeTypeCallStack == null)
                {
                    fileMimeTypeCallStack = new Stack<int>();
                }
                fileMimeTypeCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileMimeType(this, _FileMimeType, parameterOmitted);
            }
            finally
            {
                fileMimeTypeCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileMimeTypeImpl(string _FileMimeType, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileMimeType", 67u);
                if (preFileMimeType != null || postFileMimeType != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileMimeType != null)
                    {
                        args.addArg("_FileMimeType", _FileMimeType);
                        preFileMimeType(args);
                        _FileMimeType = CastHelper.ObjectToString(args.getArg("_FileMimeType"));
                    }
                }

                fileMimeTypeValue = _FileMimeType;

                result = fileMimeTypeValue;

                if (postFileMimeType != null)
                {
                    args.setArg("_FileMimeType", _FileMimeType);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileMimeType(args);
                    _FileMimeType = CastHelper.ObjectToString(args.getArg("_FileMimeType"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileMimeType", 67u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FileId(string _FileId, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _FileId = fileIdValue;
            }
            try
            {
                if (fileIdCallStack == null)
                {
                    fileIdCallStack = new Stack<int>();
                }
                fileIdCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileId(this, _FileId, parameterOmitted);
            }
            finally
            {
                fileIdCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileIdImpl(string _FileId, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileId", 74u);
                if (preFileId != null || postFileId != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileId != null)
                    {
                        args.addArg("_FileId", _FileId);
                        preFileId(args);
                        _FileId = CastHelper.ObjectToString(args.getArg("_FileId"));
                    }
                }

                fileIdValue = _FileId;

                result = fileIdValue;

                if (postFileId != null)
                {
                    args.setArg("_FileId", _FileId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileId(args);
                    _FileId = CastHelper.ObjectToString(args.getArg("_FileId"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileId", 74u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FileOriginalName(string _fileOriginalName, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _fileOriginalName = fileOriginalNameValue;
            }
            try
            {
                if (fileOriginalNameCallStack == null)
                {
                    fileOriginalNameCallStack = new Stack<int>();
                }
                fileOriginalNameCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileOriginalName(this, _fileOriginalName, parameterOmitted);
            }
            finally
            {
                fileOriginalNameCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileOriginalNameImpl(string _fileOriginalName, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileOriginalName", 81u);
                if (preFileOriginalName != null || postFileOriginalName != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileOriginalName != null)
                    {
                        args.addArg("_fileOriginalName", _fileOriginalName);
                        preFileOriginalName(args);
                        _fileOriginalName = CastHelper.ObjectToString(args.getArg("_fileOriginalName"));
                    }
                }

                fileOriginalNameValue = _fileOriginalName;

                result = fileOriginalNameValue;

                if (postFileOriginalName != null)
                {
                    args.setArg("_fileOriginalName", _fileOriginalName);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileOriginalName(args);
                    _fileOriginalName = CastHelper.ObjectToString(args.getArg("_fileOriginalName"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileOriginalName", 81u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FileStorage(string _FileStorage, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _FileStorage = fileStorageValue;
            }
            try
            {
                if (fileStorageCallStack == null)
                {
                    fileStorageCallStack = new Stack<int>();
                }
                fileStorageCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFileStorage(this, _FileStorage, parameterOmitted);
            }
            finally
            {
                fileStorageCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string fileStorageImpl(string _FileStorage, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileStorage", 88u);
                if (preFileStorage != null || postFileStorage != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFileStorage != null)
                    {
                        args.addArg("_FileStorage", _FileStorage);
                        preFileStorage(args);
                        _FileStorage = CastHelper.ObjectToString(args.getArg("_FileStorage"));
                    }
                }

                fileStorageValue = _FileStorage;

                result = fileStorageValue;

                if (postFileStorage != null)
                {
                    args.setArg("_FileStorage", _FileStorage);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFileStorage(args);
                    _FileStorage = CastHelper.ObjectToString(args.getArg("_FileStorage"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FileStorage", 88u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string FilePath(string _FilePath, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _FilePath = filePathValue;
            }
            try
            {
                if (filePathCallStack == null)
                {
                    filePathCallStack = new Stack<int>();
                }
                filePathCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callFilePath(this, _FilePath, parameterOmitted);
            }
            finally
            {
                filePathCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string filePathImpl(string _FilePath, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FilePath", 95u);
                if (preFilePath != null || postFilePath != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preFilePath != null)
                    {
                        args.addArg("_FilePath", _FilePath);
                        preFilePath(args);
                        _FilePath = CastHelper.ObjectToString(args.getArg("_FilePath"));
                    }
                }

                filePathValue = _FilePath;

                result = filePathValue;

                if (postFilePath != null)
                {
                    args.setArg("_FilePath", _FilePath);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFilePath(args);
                    _FilePath = CastHelper.ObjectToString(args.getArg("_FilePath"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::FilePath", 95u);
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual string base64Data(string _base64Data, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted)
            {
                _base64Data = base64DataValue;
            }
            try
            {
                if (base64DataCallStack == null)
                {
                    base64DataCallStack = new Stack<int>();
                }
                base64DataCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callBase64Data(this, _base64Data, parameterOmitted);
            }
            finally
            {
                base64DataCallStack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string base64DataImpl(string _base64Data, [DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs args = default;

            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::base64Data", 102u);
                if (preBase64Data != null || postBase64Data != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preBase64Data != null)
                    {
                        args.addArg("_base64Data", _base64Data);
                        preBase64Data(args);
                        _base64Data = CastHelper.ObjectToString(args.getArg("_base64Data"));
                    }
                }

                base64DataValue = _base64Data;

                result = base64DataValue;

                if (postBase64Data != null)
                {
                    args.setArg("_base64Data", _base64Data);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postBase64Data(args);
                    _base64Data = CastHelper.ObjectToString(args.getArg("_base64Data"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::base64Data", 102u);
            }
            return result;
        }

        // Getter and setter forms of the accessors: X() reads, X(value) sets.
        public LACCRMCommand command() => command(default(LACCRMCommand), true);
        public LACCRMCommand command(LACCRMCommand _value) => command(_value, false);
        public string message() => message(default(string), true);
        public string message(string _value) => message(_value, false);
        public string fileType() => fileType(default(string), true);
        public string fileType(string _value) => fileType(_value, false);
        public LACDestinationSettings destinationSettings() => destinationSettings(default(LACDestinationSettings), true);
        public LACDestinationSettings destinationSettings(LACDestinationSettings _value) => destinationSettings(_value, false);
        public bool toScreen() => toScreen(default(bool), true);
        public bool toScreen(bool _value) => toScreen(_value, false);
        public string url() => url(default(string), true);
        public string url(string _value) => url(_value, false);
        public string FileStorageCategory() => FileStorageCategory(default(string), true);
        public string FileStorageCategory(string _value) => FileStorageCategory(_value, false);
        public string FileMimeType() => FileMimeType(default(string), true);
        public string FileMimeType(string _value) => FileMimeType(_value, false);
        public string FileId() => FileId(default(string), true);
        public string FileId(string _value) => FileId(_value, false);
        public string FileOriginalName() => FileOriginalName(default(string), true);
        public string FileOriginalName(string _value) => FileOriginalName(_value, false);
        public string FileStorage() => FileStorage(default(string), true);
        public string FileStorage(string _value) => FileStorage(_value, false);
        public string FilePath() => FilePath(default(string), true);
        public string FilePath(string _value) => FilePath(_value, false);
        public string base64Data() => base64Data(default(string), true);
        public string base64Data(string _value) => base64Data(_value, false);

        [DebuggerHidden]
        public static LACCRMAttachmentFileResult construct()
        {
            try
            {
                if (constructCallStack == null)
                {
                    constructCallStack = new Stack<int>();
                }
                constructCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callConstruct(null);
            }
            finally
            {
                constructCallStack.Pop();
            }
        }

        public static LACCRMAttachmentFileResult constructImpl()
        {
            __InitStaticFields();

            LACCRMAttachmentFileResult result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::construct", 107u);

                result = new LACCRMAttachmentFileResult();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::construct", 107u);
            }
            return result;
        }

        [DebuggerHidden]
        public static LACCRMAttachmentFileResult newFromAttachmentFile(LACAttachmentFile attachmentFile, bool requestData)
        {
            try
            {
                if (newFromAttachmentFileCallStack == null)
                {
                    newFromAttachmentFileCallStack = new Stack<int>();
                }
                newFromAttachmentFileCallStack.Push(0);
                return LACCRMAttachmentFileResultCoCHelper.callNewFromAttachmentFile(null, attachmentFile, requestData);
            }
            finally
            {
                newFromAttachmentFileCallStack.Pop();
            }
        }

        public static LACCRMAttachmentFileResult newFromAttachmentFileImpl(LACAttachmentFile attachmentFile, bool requestData)
        {
            XppPrePostArgs args = default;
            __InitStaticFields();

            LACCRMAttachmentFileResult result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::newFromAttachmentFile", 150u);
                if (preNewFromAttachmentFile != null || postNewFromAttachmentFile != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preNewFromAttachmentFile != null)
                    {
                        args.addArg("attachmentFile", attachmentFile);
                        args.addArg("requestData", requestData);
                        preNewFromAttachmentFile(args);
                        attachmentFile = (LACAttachmentFile)(args.getArg("attachmentFile"));
                        requestData = CastHelper.ToBoolean(args.getArg("requestData"));
                    }
                }

                MapEnumerator locationEnumerator = attachmentFile.getLocationEnumerator();
                string connectionId = PredefinedFunctions.GetNullString();

                while (locationEnumerator.Movenext())
                {
                    if (!EqualHelper.Equal(locationEnumerator.currentKey(), LACServerSymbols.DocumentsConnectionId))
                    {
                        connectionId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(locationEnumerator.currentKey()), "LACConnectionId");
                    }
                }

                LACConnection connection = LACConnection.find(ExtensibleEnumValues.LACConnectionType_Values.Storage, connectionId);
                LACCRMAttachmentFileResult attachmentResult = construct();
                attachmentResult.fileType(attachmentFile.fileType());
                attachmentResult.FileOriginalName(attachmentFile.fileNameOnly());
                if (requestData)
                {
                    attachmentFile.waitUntilLoaded(connectionId);
                    attachmentResult.base64Data(attachmentFile.getBase64EncodedData());
                    attachmentResult.url(File.SendFileToTempStore(attachmentFile.getMemoryStream(), attachmentFile.fileNameOnly(), "FileUploadTemporaryStorageStrategy", false));
                }

                attachmentResult.FileStorage(attachmentFile.fileNameInStorage(connectionId));
                attachmentResult.FilePath(attachmentFile.filePath(connectionId));
                attachmentResult.FileId(attachmentFile.fileIdStr());
                attachmentResult.FileMimeType(attachmentFile.getContentType());
                attachmentResult.FileStorageCategory(connection.InstanceName);

                result = attachmentResult;

                if (postNewFromAttachmentFile != null)
                {
                    args.setArg("attachmentFile", attachmentFile);
                    args.setArg("requestData", requestData);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postNewFromAttachmentFile(args);
                    attachmentFile = (LACAttachmentFile)(args.getArg("attachmentFile"));
                    requestData = CastHelper.ToBoolean(args.getArg("requestData"));
                    result = (LACCRMAttachmentFileResult)(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMAttachmentFileResult.xpp", "Dynamics.AX.Application.LACCRMAttachmentFileResult::newFromAttachmentFile", 150u);
            }
            return result;
        }

        public static Stack<int> constructCallStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 2)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> newFromAttachmentFileCallStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 3)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMAttachmentFileResult).TypeHandle.Value, 3), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMAttachmentFileResult), this); }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            __InitFields();
        }

        [DataMember(Name = "command")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual LACCRMCommand __k_command
        {
            get
            {
                return command();
            }
            set
            {
                command(value);
            }
        }

        [DataMember(Name = "message")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_message
        {
            get
            {
                return message();
            }
            set
            {
                message(value);
            }
        }

        [DataMember(Name = "fileType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_fileType
        {
            get
            {
                return fileType();
            }
            set
            {
                fileType(value);
            }
        }

        [DataMember(Name = "destinationSettings")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual LACDestinationSettings __k_destinationSettings
        {
            get
            {
                return destinationSettings();
            }
            set
            {
                destinationSettings(value);
            }
        }

        [DataMember(Name = "toScreen")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual bool __k_toScreen
        {
            get
            {
                return toScreen();
            }
            set
            {
                toScreen(value);
            }
        }

        [DataMember(Name = "url")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_url
        {
            get
            {
                return url();
            }
            set
            {
                url(value);
            }
        }

        [DataMember(Name = "FileStorageCategory")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FileStorageCategory
        {
            get
            {
                return FileStorageCategory();
            }
            set
            {
                FileStorageCategory(value);
            }
        }

        [DataMember(Name = "FileMimeType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FileMimeType
        {
            get
            {
                return FileMimeType();
            }
            set
            {
                FileMimeType(value);
            }
        }

        [DataMember(Name = "FileId")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FileId
        {
            get
            {
                return FileId();
            }
            set
            {
                FileId(value);
            }
        }

        [DataMember(Name = "FileOriginalName")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FileOriginalName
        {
            get
            {
                return FileOriginalName();
            }
            set
            {
                FileOriginalName(value);
            }
        }

        [DataMember(Name = "FileStorage")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FileStorage
        {
            get
            {
                return FileStorage();
            }
            set
            {
                FileStorage(value);
            }
        }

        [DataMember(Name = "FilePath")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_FilePath
        {
            get
            {
                return FilePath();
            }
            set
            {
                FilePath(value);
            }
        }

        [DataMember(Name = "base64Data")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_base64Data
        {
            get
            {
                return base64Data();
            }
            set
            {
                base64Data(value);
            }
        }

        public class LACCRMAttachmentFileResultCoCHelper
        {
            public static List<CommandHandler> commandList = new List<CommandHandler>();
            public static List<Type> commandTypeList = new List<Type>();
            public static List<MessageHandler> messageList = new List<MessageHandler>();
            public static List<Type> messageTypeList = new List<Type>();
            public static List<FileTypeHandler> fileTypeList = new List<FileTypeHandler>();
            public static List<Type> fileTypeTypeList = new List<Type>();
            public static List<DestinationSettingsHandler> destinationSettingsList = new List<DestinationSettingsHandler>();
            public static List<Type> destinationSettingsTypeList = new List<Type>();
            public static List<ToScreenHandler> toScreenList = new List<ToScreenHandler>();
            public static List<Type> toScreenTypeList = new List<Type>();
            public static List<UrlHandler> urlList = new List<UrlHandler>();
            public static List<Type> urlTypeList = new List<Type>();
            public static List<FileStorageCategoryHandler> FileStorageCategoryList = new List<FileStorageCategoryHandler>();
            public static List<Type> FileStorageCategoryTypeList = new List<Type>();
            public static List<FileMimeTypeHandler> FileMimeTypeList = new List<FileMimeTypeHandler>();
            public static List<Type> FileMimeTypeTypeList = new List<Type>();
            public static List<FileIdHandler> FileIdList = new List<FileIdHandler>();
            public static List<Type> FileIdTypeList = new List<Type>();
            public static List<FileOriginalNameHandler> FileOriginalNameList = new List<FileOriginalNameHandler>();
            public static List<Type> FileOriginalNameTypeList = new List<Type>();
            public static List<FileStorageHandler> FileStorageList = new List<FileStorageHandler>();
            public static List<Type> FileStorageTypeList = new List<Type>();
            public static List<FilePathHandler> FilePathList = new List<FilePathHandler>();
            public static List<Type> FilePathTypeList = new List<Type>();
            public static List<Base64DataHandler> base64DataList = new List<Base64DataHandler>();
            public static List<Type> base64DataTypeList = new List<Type>();
            public static List<ConstructHandler> constructList = new List<ConstructHandler>();
            public static List<NewFromAttachmentFileHandler> newFromAttachmentFileList = new List<NewFromAttachmentFileHandler>();

            [DebuggerHidden]
            public static LACCRMCommand callCommand(LACCRMAttachmentFileResult instance, LACCRMCommand _command, bool parameterOmitted)
            {
                Stack<int> stack = instance.commandCallStack;
                if (stack != null && commandList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < commandList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < commandTypeList.Count && !instanceType.Equals(commandTypeList[i]) && !instanceType.IsSubclassOf(commandTypeList[i]))
                        {
                            i++;
                        }
                        if (i < commandList.Count)
                        {
                            CommandHandler handler = commandList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _command);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.commandImpl(_command, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callMessage(LACCRMAttachmentFileResult instance, string _message, bool parameterOmitted)
            {
                Stack<int> stack = instance.messageCallStack;
                if (stack != null && messageList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < messageList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < messageTypeList.Count && !instanceType.Equals(messageTypeList[i]) && !instanceType.IsSubclassOf(messageTypeList[i]))
                        {
                            i++;
                        }
                        if (i < messageList.Count)
                        {
                            MessageHandler handler = messageList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _message);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.messageImpl(_message, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileType(LACCRMAttachmentFileResult instance, string _fileType, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileTypeCallStack;
                if (stack != null && fileTypeList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < fileTypeList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < fileTypeTypeList.Count && !instanceType.Equals(fileTypeTypeList[i]) && !instanceType.IsSubclassOf(fileTypeTypeList[i]))
                        {
                            i++;
                        }
                        if (i < fileTypeList.Count)
                        {
                            FileTypeHandler handler = fileTypeList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _fileType);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileTypeImpl(_fileType, parameterOmitted);
            }

            [DebuggerHidden]
            public static LACDestinationSettings callDestinationSettings(LACCRMAttachmentFileResult instance, LACDestinationSettings _destinationSettings, bool parameterOmitted)
            {
                Stack<int> stack = instance.destinationSettingsCallStack;
                if (stack != null && destinationSettingsList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < destinationSettingsList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < destinationSettingsTypeList.Count && !instanceType.Equals(destinationSettingsTypeList[i]) && !instanceType.IsSubclassOf(destinationSettingsTypeList[i]))
                        {
                            i++;
                        }
                        if (i < destinationSettingsList.Count)
                        {
                            DestinationSettingsHandler handler = destinationSettingsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _destinationSettings);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.destinationSettingsImpl(_destinationSettings, parameterOmitted);
            }

            [DebuggerHidden]
            public static bool callToScreen(LACCRMAttachmentFileResult instance, bool _toScreen, bool parameterOmitted)
            {
                Stack<int> stack = instance.toScreenCallStack;
                if (stack != null && toScreenList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < toScreenList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < toScreenTypeList.Count && !instanceType.Equals(toScreenTypeList[i]) && !instanceType.IsSubclassOf(toScreenTypeList[i]))
                        {
                            i++;
                        }
                        if (i < toScreenList.Count)
                        {
                            ToScreenHandler handler = toScreenList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _toScreen);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.toScreenImpl(_toScreen, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callUrl(LACCRMAttachmentFileResult instance, string _url, bool parameterOmitted)
            {
                Stack<int> stack = instance.urlCallStack;
                if (stack != null && urlList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < urlList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < urlTypeList.Count && !instanceType.Equals(urlTypeList[i]) && !instanceType.IsSubclassOf(urlTypeList[i]))
                        {
                            i++;
                        }
                        if (i < urlList.Count)
                        {
                            UrlHandler handler = urlList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _url);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.urlImpl(_url, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileStorageCategory(LACCRMAttachmentFileResult instance, string _FileStorageCategory, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileStorageCategoryCallStack;
                if (stack != null && FileStorageCategoryList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FileStorageCategoryList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FileStorageCategoryTypeList.Count && !instanceType.Equals(FileStorageCategoryTypeList[i]) && !instanceType.IsSubclassOf(FileStorageCategoryTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FileStorageCategoryList.Count)
                        {
                            FileStorageCategoryHandler handler = FileStorageCategoryList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _FileStorageCategory);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileStorageCategoryImpl(_FileStorageCategory, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileMimeType(LACCRMAttachmentFileResult instance, string _FileMimeType, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileMimeTypeCallStack;
                if (stack != null && FileMimeTypeList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FileMimeTypeList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FileMimeTypeTypeList.Count && !instanceType.Equals(FileMimeTypeTypeList[i]) && !instanceType.IsSubclassOf(FileMimeTypeTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FileMimeTypeList.Count)
                        {
                            FileMimeTypeHandler handler = FileMimeTypeList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _FileMimeType);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileMimeTypeImpl(_FileMimeType, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileId(LACCRMAttachmentFileResult instance, string _FileId, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileIdCallStack;
                if (stack != null && FileIdList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FileIdList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FileIdTypeList.Count && !instanceType.Equals(FileIdTypeList[i]) && !instanceType.IsSubclassOf(FileIdTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FileIdList.Count)
                        {
                            FileIdHandler handler = FileIdList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _FileId);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileIdImpl(_FileId, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileOriginalName(LACCRMAttachmentFileResult instance, string _fileOriginalName, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileOriginalNameCallStack;
                if (stack != null && FileOriginalNameList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FileOriginalNameList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FileOriginalNameTypeList.Count && !instanceType.Equals(FileOriginalNameTypeList[i]) && !instanceType.IsSubclassOf(FileOriginalNameTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FileOriginalNameList.Count)
                        {
                            FileOriginalNameHandler handler = FileOriginalNameList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _fileOriginalName);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileOriginalNameImpl(_fileOriginalName, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFileStorage(LACCRMAttachmentFileResult instance, string _FileStorage, bool parameterOmitted)
            {
                Stack<int> stack = instance.fileStorageCallStack;
                if (stack != null && FileStorageList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FileStorageList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FileStorageTypeList.Count && !instanceType.Equals(FileStorageTypeList[i]) && !instanceType.IsSubclassOf(FileStorageTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FileStorageList.Count)
                        {
                            FileStorageHandler handler = FileStorageList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _FileStorage);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fileStorageImpl(_FileStorage, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callFilePath(LACCRMAttachmentFileResult instance, string _FilePath, bool parameterOmitted)
            {
                Stack<int> stack = instance.filePathCallStack;
                if (stack != null && FilePathList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < FilePathList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < FilePathTypeList.Count && !instanceType.Equals(FilePathTypeList[i]) && !instanceType.IsSubclassOf(FilePathTypeList[i]))
                        {
                            i++;
                        }
                        if (i < FilePathList.Count)
                        {
                            FilePathHandler handler = FilePathList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _FilePath);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.filePathImpl(_FilePath, parameterOmitted);
            }

            [DebuggerHidden]
            public static string callBase64Data(LACCRMAttachmentFileResult instance, string _base64Data, bool parameterOmitted)
            {
                Stack<int> stack = instance.base64DataCallStack;
                if (stack != null && base64DataList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < base64DataList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < base64DataTypeList.Count && !instanceType.Equals(base64DataTypeList[i]) && !instanceType.IsSubclassOf(base64DataTypeList[i]))
                        {
                            i++;
                        }
                        if (i < base64DataList.Count)
                        {
                            Base64DataHandler handler = base64DataList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return handler(instance, _base64Data);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.base64DataImpl(_base64Data, parameterOmitted);
            }

            [DebuggerHidden]
            public static LACCRMAttachmentFileResult callConstruct(LACCRMAttachmentFileResult instance)
            {
                Stack<int> stack = LACCRMAttachmentFileResult.constructCallStack;
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < constructList.Count)
                    {
                        ConstructHandler handler = constructList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        return handler();
                    }
                }
                return LACCRMAttachmentFileResult.constructImpl();
            }

            [DebuggerHidden]
            public static LACCRMAttachmentFileResult callNewFromAttachmentFile(LACCRMAttachmentFileResult instance, LACAttachmentFile attachmentFile, bool requestData)
            {
                Stack<int> stack = LACCRMAttachmentFileResult.newFromAttachmentFileCallStack;
                if (stack != null && newFromAttachmentFileList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < newFromAttachmentFileList.Count)
                    {
                        NewFromAttachmentFileHandler handler = newFromAttachmentFileList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        return handler(attachmentFile, requestData);
                    }
                }
                return LACCRMAttachmentFileResult.newFromAttachmentFileImpl(attachmentFile, requestData);
            }
        }

        public delegate string FileIdHandler(LACCRMAttachmentFileResult instance, string _FileId);
        public delegate string FileMimeTypeHandler(LACCRMAttachmentFileResult instance, string _FileMimeType);
        public delegate string FileOriginalNameHandler(LACCRMAttachmentFileResult instance, string _fileOriginalName);
        public delegate string FilePathHandler(LACCRMAttachmentFileResult instance, string _FilePath);
        public delegate string FileStorageHandler(LACCRMAttachmentFileResult instance, string _FileStorage);
        public delegate string FileStorageCategoryHandler(LACCRMAttachmentFileResult instance, string _FileStorageCategory);
        public delegate string Base64DataHandler(LACCRMAttachmentFileResult instance, string _base64Data);
        public delegate LACCRMCommand CommandHandler(LACCRMAttachmentFileResult instance, LACCRMCommand _command);
        public delegate LACCRMAttachmentFileResult ConstructHandler();
        public delegate LACDestinationSettings DestinationSettingsHandler(LACCRMAttachmentFileResult instance, LACDestinationSettings _destinationSettings);
        public delegate string FileTypeHandler(LACCRMAttachmentFileResult instance, string _fileType);
        public delegate string MessageHandler(LACCRMAttachmentFileResult instance, string _message);
        public delegate LACCRMAttachmentFileResult NewFromAttachmentFileHandler(LACAttachmentFile attachmentFile, bool requestData);
        public delegate bool ToScreenHandler(LACCRMAttachmentFileResult instance, bool _toScreen);
        public delegate string UrlHandler(LACCRMAttachmentFileResult instance, string _url);
    }
}
