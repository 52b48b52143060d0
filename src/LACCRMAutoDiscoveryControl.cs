namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    /// <summary>
    /// The <c>LACCRMAutoDiscoveryControl</c> class is used to create form controls.
    /// </summary>
    [FormControl("LACCRMAutoDiscoveryControl", "", "LACBuildCRMAutoDiscoverCtrl")]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class LACCRMAutoDiscoveryControl : FormTemplateControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMAutoDiscoveryControlId;
        
        public FormProperty ButtonsProperty;
        
        public static XppPrePostDelegate parmButtonsPre;
        
        public static XppPrePostDelegate parmButtonsPost;
        
        public static XppPrePostDelegate ReceivedErrorPre;
        
        public static XppPrePostDelegate ReceivedErrorPost;
        
        public static XppPrePostDelegate ReceivedJSONPre;
        
        public static XppPrePostDelegate ReceivedJSONPost;
        
        public static XppPrePostDelegate ReceivedTokenPre;
        
        public static XppPrePostDelegate ReceivedTokenPost;
        
        public static XppPrePostDelegate applyBuildPre;
        
        public static XppPrePostDelegate applyBuildPost;
        
        private System.Collections.Generic.Stack<int> parmButtonsMethodIndexes;
        
        private System.Collections.Generic.Stack<int> ReceivedErrorMethodIndexes;
        
        private System.Collections.Generic.Stack<int> ReceivedJSONMethodIndexes;
        
        private System.Collections.Generic.Stack<int> ReceivedTokenMethodIndexes;
        
        private System.Collections.Generic.Stack<int> applyBuildMethodIndexes;
        
        [DebuggerHidden()]
        protected LACCRMAutoDiscoveryControl()
            : 
                base()
        {
            this.__InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMAutoDiscoveryControl()
        {
            try
            {
                __k_LACCRMAutoDiscoveryControlId = PredefinedFunctions.ClassName2Id(@"LACCRMAutoDiscoveryControl");
            }
            catch (Exception __generatedException)
            {
                throw new ApplicationException(
                            @"InvalidObjectIDAssignment: No ID could be assigned by runtime", __generatedException);
            }
        }
        
        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return LACCRMAutoDiscoveryControl.__k_LACCRMAutoDiscoveryControlId;
        }
        
        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type constructionType)
        {
            return (constructionType == typeof(LACCRMAutoDiscoveryControl));
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In()] FormBuildControl _build, [In()] FormRun _formRun)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Application.LACCRMAutoDiscoveryControl::new", 14);
                base.@new(_build, _formRun);
                this.setTemplateId("LACCRMAutoDiscoveryControl");
                this.setResourceBundleName((("/resources/" + "html") + "/" + "LACCRMAutoDiscoveryControl"));
                this.ButtonsProperty = this.addProperty("parmButtons", Microsoft.Dynamics.Ax.Xpp.Types.Class);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Application.LACCRMAutoDiscoveryControl::new", 14);
            }
        }
        
        public LACCRMAutoDiscoveryControl(FormBuildControl _build, FormRun _formRun)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(LACCRMAutoDiscoveryControl)))
            {
                this.@new(_build, _formRun);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [FormPropertyAttribute(FormPropertyKind.Value, "ButtonFields")]
        public virtual List parmButtons([In()] [Optional()] List _value, [In()] [DefaultParameterValue(true)] [Optional()] bool _isDefault)
        {
            if (_isDefault)
            {
                _value = ((List)(this.ButtonsProperty.parmValue()));
            }
            try
            {
                if ((this.parmButtonsMethodIndexes == null))
                {
                    this.parmButtonsMethodIndexes = new System.Collections.Generic.Stack<int>();
                }
                this.parmButtonsMethodIndexes.Push(0);
                return LACCRMAutoDiscoveryControl.LACCRMAutoDiscoveryControlCoCHelper.parmButtons(this, _value, _isDefault);
            }
            finally
            {
                this.parmButtonsMethodIndexes.Pop();
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public List parmButtonsImpl([In()] [Optional()] List _value, [In()] [DefaultParameterValue(true)] [Optional()] bool _isDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            List result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::parmButtons", 26);
                if (((LACCRMAutoDiscoveryControl.parmButtonsPre != null) 
                            || (LACCRMAutoDiscoveryControl.parmButtonsPost != null)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMAutoDiscoveryControl.parmButtonsPre != null))
                    {
                        xppPrePostArgs.addArg("_value", _value);
                        LACCRMAutoDiscoveryControl.parmButtonsPre(xppPrePostArgs);
                        _value = ((List)(xppPrePostArgs.getArg("_value")));
                    }
                }
                if ((_isDefault == false))
                {
                    this.ButtonsProperty.setValueOrBinding(_value);
                    result = ((List)(this.ButtonsProperty.parmValue()));
                }
                else
                {
                    result = _value;
                }
                if ((LACCRMAutoDiscoveryControl.parmButtonsPost != null))
                {
                    xppPrePostArgs.setArg("_value", _value);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    LACCRMAutoDiscoveryControl.parmButtonsPost(xppPrePostArgs);
                    _value = ((List)(xppPrePostArgs.getArg("_value")));
                    result = ((List)(xppPrePostArgs.getReturnValue()));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::parmButtons", 26);
            }
            return result;
        }
        
        [DebuggerHidden()]
        [FormCommandAttribute("PassError")]
        public virtual void ReceivedError([In()] string _clientId, [In()] string _apiUrl, [In()] string _error, [In()] string _errorHeader)
        {
            try
            {
                if ((this.ReceivedErrorMethodIndexes == null))
                {
                    this.ReceivedErrorMethodIndexes = new System.Collections.Generic.Stack<int>();
                }
                this.ReceivedErrorMethodIndexes.Push(0);
                LACCRMAutoDiscoveryControl.LACCRMAutoDiscoveryControlCoCHelper.ReceivedError(this, _clientId, _apiUrl, _error, _errorHeader);
            }
            finally
            {
                this.ReceivedErrorMethodIndexes.Pop();
            }
        }
        
        /// <summary>
        /// This is called when the web form would like to pass an error to be displayed.
        /// </summary>
        public void ReceivedErrorImpl([In()] string _clientId, [In()] string _apiUrl, [In()] string _error, [In()] string _errorHeader)
        {
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedError", 32);
                if (((LACCRMAutoDiscoveryControl.ReceivedErrorPre != null) 
                            || (LACCRMAutoDiscoveryControl.ReceivedErrorPost != null)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMAutoDiscoveryControl.ReceivedErrorPre != null))
                    {
                        xppPrePostArgs.addArg("_clientId", _clientId);
                        xppPrePostArgs.addArg("_apiUrl", _apiUrl);
                        xppPrePostArgs.addArg("_error", _error);
                        xppPrePostArgs.addArg("_errorHeader", _errorHeader);
                        LACCRMAutoDiscoveryControl.ReceivedErrorPre(xppPrePostArgs);
                        _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                        _apiUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiUrl"));
                        _error = CastHelper.ObjectToString(xppPrePostArgs.getArg("_error"));
                        _errorHeader = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorHeader"));
                    }
                }
                Global.error(PredefinedFunctions.strfmt("%1:\r\n%2", new object[] { _errorHeader, _error }));
                if ((LACCRMAutoDiscoveryControl.ReceivedErrorPost != null))
                {
                    xppPrePostArgs.setArg("_clientId", _clientId);
                    xppPrePostArgs.setArg("_apiUrl", _apiUrl);
                    xppPrePostArgs.setArg("_error", _error);
                    xppPrePostArgs.setArg("_errorHeader", _errorHeader);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMAutoDiscoveryControl.ReceivedErrorPost(xppPrePostArgs);
                    _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                    _apiUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiUrl"));
                    _error = CastHelper.ObjectToString(xppPrePostArgs.getArg("_error"));
                    _errorHeader = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorHeader"));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedError", 32);
            }
        }
        
        [DebuggerHidden()]
        [FormCommandAttribute("PassJSON")]
        public virtual void ReceivedJSON([In()] string _clientId, [In()] string _apiUrl, [In()] string _json)
        {
            try
            {
                if ((this.ReceivedJSONMethodIndexes == null))
                {
                    this.ReceivedJSONMethodIndexes = new System.Collections.Generic.Stack<int>();
                }
                this.ReceivedJSONMethodIndexes.Push(0);
                LACCRMAutoDiscoveryControl.LACCRMAutoDiscoveryControlCoCHelper.ReceivedJSON(this, _clientId, _apiUrl, _json);
            }
            finally
            {
                this.ReceivedJSONMethodIndexes.Pop();
            }
        }
        
        /// <summary>
        /// This is called when the web form posts JSON.
        /// </summary>
        public void ReceivedJSONImpl([In()] string _clientId, [In()] string _apiUrl, [In()] string _json)
        {
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedJSON", 37);
                if (((LACCRMAutoDiscoveryControl.ReceivedJSONPre != null) 
                            || (LACCRMAutoDiscoveryControl.ReceivedJSONPost != null)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMAutoDiscoveryControl.ReceivedJSONPre != null))
                    {
                        xppPrePostArgs.addArg("_clientId", _clientId);
                        xppPrePostArgs.addArg("_apiUrl", _apiUrl);
                        xppPrePostArgs.addArg("_json", _json);
                        LACCRMAutoDiscoveryControl.ReceivedJSONPre(xppPrePostArgs);
                        _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                        _apiUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiUrl"));
                        _json = CastHelper.ObjectToString(xppPrePostArgs.getArg("_json"));
                    }
                }
                if ((LACCRMAutoDiscoveryControl.ReceivedJSONPost != null))
                {
                    xppPrePostArgs.setArg("_clientId", _clientId);
                    xppPrePostArgs.setArg("_apiUrl", _apiUrl);
                    xppPrePostArgs.setArg("_json", _json);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMAutoDiscoveryControl.ReceivedJSONPost(xppPrePostArgs);
                    _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                    _apiUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiUrl"));
                    _json = CastHelper.ObjectToString(xppPrePostArgs.getArg("_json"));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedJSON", 37);
            }
        }
        
        [DebuggerHidden()]
        [FormCommandAttribute("PassToken")]
        public virtual void ReceivedToken([In()] string _clientId, [In()] string _apiAuthUrl, [In()] string _token)
        {
            try
            {
                if ((this.ReceivedTokenMethodIndexes == null))
                {
                    this.ReceivedTokenMethodIndexes = new System.Collections.Generic.Stack<int>();
                }
                this.ReceivedTokenMethodIndexes.Push(0);
                LACCRMAutoDiscoveryControl.LACCRMAutoDiscoveryControlCoCHelper.ReceivedToken(this, _clientId, _apiAuthUrl, _token);
            }
            finally
            {
                this.ReceivedTokenMethodIndexes.Pop();
            }
        }
        
        /// <summary>
        /// This is called when the web form passes a token.
        /// </summary>
        public void ReceivedTokenImpl([In()] string _clientId, [In()] string _apiAuthUrl, [In()] string _token)
        {
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedToken", 42);
                if (((LACCRMAutoDiscoveryControl.ReceivedTokenPre != null) 
                            || (LACCRMAutoDiscoveryControl.ReceivedTokenPost != null)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMAutoDiscoveryControl.ReceivedTokenPre != null))
                    {
                        xppPrePostArgs.addArg("_clientId", _clientId);
                        xppPrePostArgs.addArg("_apiAuthUrl", _apiAuthUrl);
                        xppPrePostArgs.addArg("_token", _token);
                        LACCRMAutoDiscoveryControl.ReceivedTokenPre(xppPrePostArgs);
                        _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                        _apiAuthUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiAuthUrl"));
                        _token = CastHelper.ObjectToString(xppPrePostArgs.getArg("_token"));
                    }
                }
                if ((LACCRMAutoDiscoveryControl.ReceivedTokenPost != null))
                {
                    xppPrePostArgs.setArg("_clientId", _clientId);
                    xppPrePostArgs.setArg("_apiAuthUrl", _apiAuthUrl);
                    xppPrePostArgs.setArg("_token", _token);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMAutoDiscoveryControl.ReceivedTokenPost(xppPrePostArgs);
                    _clientId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_clientId"));
                    _apiAuthUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_apiAuthUrl"));
                    _token = CastHelper.ObjectToString(xppPrePostArgs.getArg("_token"));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::ReceivedToken", 42);
            }
        }
        
        [DebuggerHidden()]
        public override void applyBuild()
        {
            try
            {
                if ((this.applyBuildMethodIndexes == null))
                {
                    this.applyBuildMethodIndexes = new System.Collections.Generic.Stack<int>();
                }
                this.applyBuildMethodIndexes.Push(0);
                LACCRMAutoDiscoveryControl.LACCRMAutoDiscoveryControlCoCHelper.applyBuild(this);
            }
            finally
            {
                this.applyBuildMethodIndexes.Pop();
            }
        }
        
        public void applyBuildImpl()
        {
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::applyBuild", 56);
                if (((LACCRMAutoDiscoveryControl.applyBuildPre != null) 
                            || (LACCRMAutoDiscoveryControl.applyBuildPost != null)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACCRMAutoDiscoveryControl.applyBuildPre != null))
                    {
                        LACCRMAutoDiscoveryControl.applyBuildPre(xppPrePostArgs);
                    }
                }
                LACBuildCRMAutoDiscoverCtrl _build = null;
                base.applyBuild();
                _build = ((LACBuildCRMAutoDiscoverCtrl)(this.build()));
                if (TrueFalseHelper.TrueFalse(_build))
                {
                    this.parmButtons(_build.parmButtons(null, true), false);
                }
                if ((LACCRMAutoDiscoveryControl.applyBuildPost != null))
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMAutoDiscoveryControl.applyBuildPost(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMAutoDiscoveryControl.xpp", "Dynamics.AX.Applicat" +
                        "ion.LACCRMAutoDiscoveryControl::applyBuild", 56);
            }
        }
        
        public static LACBuildCRMAutoDiscoverCtrl __createFormBuildControl(FormContainer _formContainer, Form _form)
        {
            LACBuildCRMAutoDiscoverCtrl _build = new LACBuildCRMAutoDiscoverCtrl(_formContainer);
            return _build;
        }
        
        public static LACCRMAutoDiscoveryControl __createFormControl(FormBuildControl _build, FormRun _formRun)
        {
            LACCRMAutoDiscoveryControl _formcontrol = new LACCRMAutoDiscoveryControl(_build, _formRun);
            return _formcontrol;
        }
        
        public string __parmButtons(string __setThis)
        {
            this.parmButtons(((List)(FormControlUtil.convertStrToValue(Types.Class, __setThis, 0))), false);
            return __setThis;
        }
        
        public string __parmButtons()
        {
            return FormControlUtil.convertValueToStr(Types.Class, this.parmButtons(), 0);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMAutoDiscoveryControl), this);
            }
        }
        
        public delegate List parmButtonsDel(LACCRMAutoDiscoveryControl _entity, List _value);
        
        public delegate void ReceivedErrorDel(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiUrl, string _error, string _errorHeader);
        
        public delegate void ReceivedJSONDel(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiUrl, string _json);
        
        public delegate void ReceivedTokenDel(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiAuthUrl, string _token);
        
        public delegate void applyBuildDel(LACCRMAutoDiscoveryControl _entity);
        
        /// <summary>
        /// Class <c>LACCRMAutoDiscoveryControlCoCHelper</c> is used to delegate calls to all
        /// eventhandlers listening to the chain called methods.
        /// </summary>
        public class LACCRMAutoDiscoveryControlCoCHelper
        {
            public static System.Collections.Generic.List<parmButtonsDel> parmButtonsList = new System.Collections.Generic.List<parmButtonsDel>();
            
            public static System.Collections.Generic.List<System.Type> parmButtonsTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<ReceivedErrorDel> ReceivedErrorList = new System.Collections.Generic.List<ReceivedErrorDel>();
            
            public static System.Collections.Generic.List<System.Type> ReceivedErrorTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<ReceivedJSONDel> ReceivedJSONList = new System.Collections.Generic.List<ReceivedJSONDel>();
            
            public static System.Collections.Generic.List<System.Type> ReceivedJSONTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<ReceivedTokenDel> ReceivedTokenList = new System.Collections.Generic.List<ReceivedTokenDel>();
            
            public static System.Collections.Generic.List<System.Type> ReceivedTokenTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<applyBuildDel> applyBuildList = new System.Collections.Generic.List<applyBuildDel>();
            
            public static System.Collections.Generic.List<System.Type> applyBuildTypeList = new System.Collections.Generic.List<System.Type>();
            
            [DebuggerHidden()]
            public static List parmButtons(LACCRMAutoDiscoveryControl _entity, List _value, bool _isDefault)
            {
                int loopIndex0;
                System.Collections.Generic.Stack<int> methodIndexes = _entity.parmButtonsMethodIndexes;
                if (((methodIndexes != null) 
                            && ((parmButtonsList != null) && (methodIndexes.Count != 0))))
                {
                    int topMethodIndex;
                    if (((topMethodIndex = methodIndexes.Peek()) < parmButtonsList.Count))
                    {
                        loopIndex0 = topMethodIndex;
                        //Looking for first element in the list to delegat from considering the parent/child classes structure
                        for (; (loopIndex0 < parmButtonsTypeList.Count); loopIndex0++)
                        {
                            if ((((object)_entity).GetType().Equals(parmButtonsTypeList[loopIndex0]) 
                                        || ((object)_entity).GetType().IsSubclassOf(parmButtonsTypeList[loopIndex0])))
                            {
                                break;
                            }
                        }
                        if ((loopIndex0 < parmButtonsList.Count))
                        {
                            parmButtonsDel next = parmButtonsList[loopIndex0];
                            methodIndexes.Pop();
                            methodIndexes.Push((loopIndex0 + 1));
                            return next(_entity, _value);
                        }
                        methodIndexes.Pop();
                        methodIndexes.Push(loopIndex0);
                    }
                }
                return _entity.parmButtonsImpl(_value, _isDefault);
            }
            
            [DebuggerHidden()]
            public static void ReceivedError(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiUrl, string _error, string _errorHeader)
            {
                int loopIndex0;
                System.Collections.Generic.Stack<int> methodIndexes = _entity.ReceivedErrorMethodIndexes;
                if (((methodIndexes != null) 
                            && ((ReceivedErrorList != null) && (methodIndexes.Count != 0))))
                {
                    int topMethodIndex;
                    if (((topMethodIndex = methodIndexes.Peek()) < ReceivedErrorList.Count))
                    {
                        loopIndex0 = topMethodIndex;
                        //Looking for first element in the list to delegat from considering the parent/child classes structure
                        for (; (loopIndex0 < ReceivedErrorTypeList.Count); loopIndex0++)
                        {
                            if ((((object)_entity).GetType().Equals(ReceivedErrorTypeList[loopIndex0]) 
                                        || ((object)_entity).GetType().IsSubclassOf(ReceivedErrorTypeList[loopIndex0])))
                            {
                                break;
                            }
                        }
                        if ((loopIndex0 < ReceivedErrorList.Count))
                        {
                            ReceivedErrorDel next = ReceivedErrorList[loopIndex0];
                            methodIndexes.Pop();
                            methodIndexes.Push((loopIndex0 + 1));
                            next(_entity, _clientId, _apiUrl, _error, _errorHeader);
                            return;
                        }
                        methodIndexes.Pop();
                        methodIndexes.Push(loopIndex0);
                    }
                }
                _entity.ReceivedErrorImpl(_clientId, _apiUrl, _error, _errorHeader);
            }
            
            [DebuggerHidden()]
            public static void ReceivedJSON(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiUrl, string _json)
            {
                int loopIndex0;
                System.Collections.Generic.Stack<int> methodIndexes = _entity.ReceivedJSONMethodIndexes;
                if (((methodIndexes != null) 
                            && ((ReceivedJSONList != null) && (methodIndexes.Count != 0))))
                {
                    int topMethodIndex;
                    if (((topMethodIndex = methodIndexes.Peek()) < ReceivedJSONList.Count))
                    {
                        loopIndex0 = topMethodIndex;
                        //Looking for first element in the list to delegat from considering the parent/child classes structure
                        for (; (loopIndex0 < ReceivedJSONTypeList.Count); loopIndex0++)
                        {
                            if ((((object)_entity).GetType().Equals(ReceivedJSONTypeList[loopIndex0]) 
                                        || ((object)_entity).GetType().IsSubclassOf(ReceivedJSONTypeList[loopIndex0])))
                            {
                                break;
                            }
                        }
                        if ((loopIndex0 < ReceivedJSONList.Count))
                        {
                            ReceivedJSONDel next = ReceivedJSONList[loopIndex0];
                            methodIndexes.Pop();
                            methodIndexes.Push((loopIndex0 + 1));
                            next(_entity, _clientId, _apiUrl, _json);
                            return;
                        }
                        methodIndexes.Pop();
                        methodIndexes.Push(loopIndex0);
                    }
                }
                _entity.ReceivedJSONImpl(_clientId, _apiUrl, _json);
            }
            
            [DebuggerHidden()]
            public static void ReceivedToken(LACCRMAutoDiscoveryControl _entity, string _clientId, string _apiAuthUrl, string _token)
            {
                int loopIndex0;
                System.Collections.Generic.Stack<int> methodIndexes = _entity.ReceivedTokenMethodIndexes;
                if (((methodIndexes != null) 
                            && ((ReceivedTokenList != null) && (methodIndexes.Count != 0))))
                {
                    int topMethodIndex;
                    if (((topMethodIndex = methodIndexes.Peek()) < ReceivedTokenList.Count))
                    {
                        loopIndex0 = topMethodIndex;
                        //Looking for first element in the list to delegat from considering the parent/child classes structure
                        for (; (loopIndex0 < ReceivedTokenTypeList.Count); loopIndex0++)
                        {
                            if ((((object)_entity).GetType().Equals(ReceivedTokenTypeList[loopIndex0]) 
                                        || ((object)_entity).GetType().IsSubclassOf(ReceivedTokenTypeList[loopIndex0])))
                            {
                                break;
                            }
                        }
                        if ((loopIndex0 < ReceivedTokenList.Count))
                        {
                            ReceivedTokenDel next = ReceivedTokenList[loopIndex0];
                            methodIndexes.Pop();
                            methodIndexes.Push((loopIndex0 + 1));
                            next(_entity, _clientId, _apiAuthUrl, _token);
                            return;
                        }
                        methodIndexes.Pop();
                        methodIndexes.Push(loopIndex0);
                    }
                }
                _entity.ReceivedTokenImpl(_clientId, _apiAuthUrl, _token);
            }
            
            [DebuggerHidden()]
            public static void applyBuild(LACCRMAutoDiscoveryControl _entity)
            {
                int loopIndex0;
                System.Collections.Generic.Stack<int> methodIndexes = _entity.applyBuildMethodIndexes;
                if (((methodIndexes != null) 
                            && ((applyBuildList != null) && (methodIndexes.Count != 0))))
                {
                    int topMethodIndex;
                    if (((topMethodIndex = methodIndexes.Peek()) < applyBuildList.Count))
                    {
                        loopIndex0 = topMethodIndex;
                        //Looking for first element in the list to delegat from considering the parent/child classes structure
                        for (; (loopIndex0 < applyBuildTypeList.Count); loopIndex0++)
                        {
                            if ((((object)_entity).GetType().Equals(applyBuildTypeList[loopIndex0]) 
                                        || ((object)_entity).GetType().IsSubclassOf(applyBuildTypeList[loopIndex0])))
                            {
                                break;
                            }
                        }
                        if ((loopIndex0 < applyBuildList.Count))
                        {
                            applyBuildDel next = applyBuildList[loopIndex0];
                            methodIndexes.Pop();
                            methodIndexes.Push((loopIndex0 + 1));
                            next(_entity);
                            return;
                        }
                        methodIndexes.Pop();
                        methodIndexes.Push(loopIndex0);
                    }
                }
                _entity.applyBuildImpl();
            }
        }
    }
}
