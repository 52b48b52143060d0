namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The object LACAuthorityUrlComponents
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Compiler generated.")]
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification="Compiler generated.")]
    public class LACAuthorityUrlComponents : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Compiler generated metadata cache.")]
        public static readonly int __k_LACAuthorityUrlComponentsId;
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACAuthorityUrlComponents()
        {
            try
            {
                __k_LACAuthorityUrlComponentsId = PredefinedFunctions.ClassName2Id("LACAuthorityUrlComponents");
            }
            catch (Exception __xpp_exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xpp_exception);
            }
        }
        
        public string AuthorityUrl;
        
        public string AuthorityInstanceUrl;
        
        public string Tenant;
        
        /// <summary>
        /// The handlers called before parmAuthorityUrl runs
        /// </summary>
        public static XppPrePostDelegate parmAuthorityUrlPreHandler;

        /// <summary>
        /// The handlers called after parmAuthorityUrl has run
        /// </summary>
        public static XppPrePostDelegate parmAuthorityUrlPostHandler;

        /// <summary>
        /// The handlers called before parmAuthorityInstanceUrl runs
        /// </summary>
        public static XppPrePostDelegate parmAuthorityInstanceUrlPreHandler;

        /// <summary>
        /// The handlers called after parmAuthorityInstanceUrl has run
        /// </summary>
        public static XppPrePostDelegate parmAuthorityInstanceUrlPostHandler;

        /// <summary>
        /// The handlers called before parmTenant runs
        /// </summary>
        public static XppPrePostDelegate parmTenantPreHandler;

        /// <summary>
        /// The handlers called after parmTenant has run
        /// </summary>
        public static XppPrePostDelegate parmTenantPostHandler;

        private System.Collections.Generic.Stack<int> parmAuthorityUrlCallIndexStack;

        private System.Collections.Generic.Stack<int> parmAuthorityInstanceUrlCallIndexStack;

        private System.Collections.Generic.Stack<int> parmTenantCallIndexStack;

        [System.Diagnostics.DebuggerHidden]
        public LACAuthorityUrlComponents()
        {
            this.__InitFields();
        }
        
        private void __InitFields()
        {
            this.AuthorityUrl = PredefinedFunctions.GetNullString();
            this.AuthorityInstanceUrl = PredefinedFunctions.GetNullString();
            this.Tenant = PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return __k_LACAuthorityUrlComponentsId;
        }
        
        #region X++ generated functions.
        /// <summary>
        /// The object virtual helper class for LACAuthorityUrlComponents
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Compiler generated.")]
        public class LACAuthorityUrlComponentsCoCHelper
        {
            /// <summary>
            /// List of registered methods on parmAuthorityUrl
            /// </summary>
            public static System.Collections.Generic.List<ParmAuthorityUrlChainDelegate> parmAuthorityUrlList = new System.Collections.Generic.List<ParmAuthorityUrlChainDelegate>();

            /// <summary>
            /// List of types registered on parmAuthorityUrl
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmAuthorityUrlTypeList = new System.Collections.Generic.List<System.Type>();

            /// <summary>
            /// List of registered methods on parmAuthorityInstanceUrl
            /// </summary>
            public static System.Collections.Generic.List<ParmAuthorityInstanceUrlChainDelegate> parmAuthorityInstanceUrlList = new System.Collections.Generic.List<ParmAuthorityInstanceUrlChainDelegate>();

            /// <summary>
            /// List of types registered on parmAuthorityInstanceUrl
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmAuthorityInstanceUrlTypeList = new System.Collections.Generic.List<System.Type>();

            /// <summary>
            /// List of registered methods on parmTenant
            /// </summary>
            public static System.Collections.Generic.List<ParmTenantChainDelegate> parmTenantList = new System.Collections.Generic.List<ParmTenantChainDelegate>();

            /// <summary>
            /// List of types registered on parmTenant
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmTenantTypeList = new System.Collections.Generic.List<System.Type>();

            /// <summary>
            /// Chain of command method dispatcher for parmAuthorityUrl, acting as a virtual member.
            /// </summary>
            /// <param name="_instance">The instance the method is called on</param>
            /// <param name="_authorityUrl">The passed parameter _authorityUrl</param>
            /// <param name="optional">
            /// true if the parameters have the default values
            /// </param>
            /// <returns>The return value</returns>
            [System.Diagnostics.DebuggerHidden()]
            public static string dispatchParmAuthorityUrl(LACAuthorityUrlComponents _instance, string _authorityUrl, bool optional)
            {
                System.Collections.Generic.Stack<int> currentCallIndexStack = _instance.parmAuthorityUrlCallIndexStack;
                
                if (currentCallIndexStack != null)
                {
                    if (LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlList != null)
                    {
                        if (currentCallIndexStack.Count > 0)
                        {
                            int i = currentCallIndexStack.Peek();
                            
                            if (i < LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlList.Count)
                            {
                                while (i < LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlTypeList.Count)
                                {
                                    if (_instance.GetType().Equals(LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlTypeList[i]) || _instance.GetType().IsSubclassOf(LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlTypeList[i]))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }
                                if (i >= LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlList.Count)
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i);
                                }
                                else
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i + 1);
                                    return LACAuthorityUrlComponentsCoCHelper.parmAuthorityUrlList[i](_instance, _authorityUrl);
                                }
                            }
                        }
                    }
                }
                return _instance.parmAuthorityUrlImplementation(_authorityUrl, optional);
                
            }

            /// <summary>
            /// Chain of command method dispatcher for parmAuthorityInstanceUrl, acting as a virtual member.
            /// </summary>
            /// <param name="_instance">The instance the method is called on</param>
            /// <param name="_authorityInstanceUrl">
            /// The passed parameter _authorityInstanceUrl
            /// </param>
            /// <param name="optional">
            /// true if the parameters have the default values
            /// </param>
            /// <returns>The return value</returns>
            [System.Diagnostics.DebuggerHidden()]
            public static string dispatchParmAuthorityInstanceUrl(LACAuthorityUrlComponents _instance, string _authorityInstanceUrl, bool optional)
            {
                System.Collections.Generic.Stack<int> currentCallIndexStack = _instance.parmAuthorityInstanceUrlCallIndexStack;
                
                if (currentCallIndexStack != null)
                {
                    if (LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlList != null)
                    {
                        if (currentCallIndexStack.Count > 0)
                        {
                            int i = currentCallIndexStack.Peek();
                            
                            if (i < LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlList.Count)
                            {
                                while (i < LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlTypeList.Count)
                                {
                                    if (_instance.GetType().Equals(LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlTypeList[i]) || _instance.GetType().IsSubclassOf(LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlTypeList[i]))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }
                                if (i >= LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlList.Count)
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i);
                                }
                                else
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i + 1);
                                    return LACAuthorityUrlComponentsCoCHelper.parmAuthorityInstanceUrlList[i](_instance, _authorityInstanceUrl);
                                }
                            }
                        }
                    }
                }
                return _instance.parmAuthorityInstanceUrlImplementation(_authorityInstanceUrl, optional);
                
            }

            /// <summary>
            /// Chain of command method dispatcher for parmTenant, acting as a virtual member.
            /// </summary>
            /// <param name="_instance">The instance the method is called on</param>
            /// <param name="_tenant">The passed parameter _tenant</param>
            /// <param name="optional">
            /// true if the parameters have the default values
            /// </param>
            /// <returns>The return value</returns>
            [System.Diagnostics.DebuggerHidden()]
            public static string dispatchParmTenant(LACAuthorityUrlComponents _instance, string _tenant, bool optional)
            {
                System.Collections.Generic.Stack<int> currentCallIndexStack = _instance.parmTenantCallIndexStack;
                
                if (currentCallIndexStack != null)
                {
                    if (LACAuthorityUrlComponentsCoCHelper.parmTenantList != null)
                    {
                        if (currentCallIndexStack.Count > 0)
                        {
                            int i = currentCallIndexStack.Peek();
                            
                            if (i < LACAuthorityUrlComponentsCoCHelper.parmTenantList.Count)
                            {
                                while (i < LACAuthorityUrlComponentsCoCHelper.parmTenantTypeList.Count)
                                {
                                    if (_instance.GetType().Equals(LACAuthorityUrlComponentsCoCHelper.parmTenantTypeList[i]) || _instance.GetType().IsSubclassOf(LACAuthorityUrlComponentsCoCHelper.parmTenantTypeList[i]))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }
                                if (i >= LACAuthorityUrlComponentsCoCHelper.parmTenantList.Count)
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i);
                                }
                                else
                                {
                                    currentCallIndexStack.Pop();
                                    currentCallIndexStack.Push(i + 1);
                                    return LACAuthorityUrlComponentsCoCHelper.parmTenantList[i](_instance, _tenant);
                                }
                            }
                        }
                    }
                }
                return _instance.parmTenantImplementation(_tenant, optional);
                
            }
        }

        /// <summary>
        /// A method registered in the chain of parmAuthorityUrl
        /// </summary>
        public delegate string ParmAuthorityUrlChainDelegate(LACAuthorityUrlComponents _instance, string _authorityUrl);

        /// <summary>
        /// A method registered in the chain of parmAuthorityInstanceUrl
        /// </summary>
        public delegate string ParmAuthorityInstanceUrlChainDelegate(LACAuthorityUrlComponents _instance, string _authorityInstanceUrl);

        /// <summary>
        /// A method registered in the chain of parmTenant
        /// </summary>
        public delegate string ParmTenantChainDelegate(LACAuthorityUrlComponents _instance, string _tenant);
        #endregion

        /// <summary>
        /// Sets and gets the String value of the property AuthorityUrl
        /// </summary>
        /// <param name="_authorityUrl">The parameter _authorityUrl supplied to the property getter and setter</param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        public string parmAuthorityUrl() => parmAuthorityUrl(default, true);

        public string parmAuthorityInstanceUrl() => parmAuthorityInstanceUrl(default, true);

        public string parmTenant() => parmTenant(default, true);

        [System.Diagnostics.DebuggerHidden]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public virtual string parmAuthorityUrl([In()] string _authorityUrl, [In()] [DefaultParameterValue(true)] bool optional)
        {
            if (optional)
            {
                _authorityUrl = this.AuthorityUrl;
            }
            try
            {
                if ((this.parmAuthorityUrlCallIndexStack == null))
                {
                    this.parmAuthorityUrlCallIndexStack = new System.Collections.Generic.Stack<int>();
                }
                this.parmAuthorityUrlCallIndexStack.Push(0);
                return LACAuthorityUrlComponentsCoCHelper.dispatchParmAuthorityUrl(this, _authorityUrl, optional);
            }
            finally
            {
                this.parmAuthorityUrlCallIndexStack.Pop();
            }
        }

        /// <summary>
        /// Sets and gets the String value of the property AuthorityUrl
        /// </summary>
        /// <param name="_authorityUrl">The parameter _authorityUrl supplied to the property getter and setter</param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmAuthorityUrlImplementation([In()] string _authorityUrl, [In()] [DefaultParameterValue(true)] bool optional)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            string returnValue;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmAuthorityUrl", 17u);
                if ((LACAuthorityUrlComponents.parmAuthorityUrlPreHandler != null) || (LACAuthorityUrlComponents.parmAuthorityUrlPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACAuthorityUrlComponents.parmAuthorityUrlPreHandler != null))
                    {
                        xppPrePostArgs.addArg("_authorityUrl", EdtHelper.GetEdtStringTruncated(_authorityUrl, "URL"));
                        LACAuthorityUrlComponents.parmAuthorityUrlPreHandler(xppPrePostArgs);
                        _authorityUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_authorityUrl"));
                    }
                }
                _authorityUrl = EdtHelper.GetEdtStringTruncated(_authorityUrl, "URL");
                if (!optional)
                {
                    this.AuthorityUrl = EdtHelper.GetEdtStringTruncated(_authorityUrl, "URL");
                }
                returnValue = this.AuthorityUrl;
                if ((LACAuthorityUrlComponents.parmAuthorityUrlPostHandler != null))
                {
                    xppPrePostArgs.setArg("_authorityUrl", _authorityUrl);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    LACAuthorityUrlComponents.parmAuthorityUrlPostHandler(xppPrePostArgs);
                    _authorityUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_authorityUrl"));
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmAuthorityUrl", 17u);
            }
            return returnValue;
        }

        /// <summary>
        /// Sets and gets the String value of the property AuthorityInstanceUrl
        /// </summary>
        /// <param name="_authorityInstanceUrl">
        /// The parameter _authorityInstanceUrl supplied to the property getter and setter
        /// </param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        [System.Diagnostics.DebuggerHidden]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public virtual string parmAuthorityInstanceUrl([In()] string _authorityInstanceUrl, [In()] [DefaultParameterValue(true)] bool optional)
        {
            if (optional)
            {
                _authorityInstanceUrl = this.AuthorityInstanceUrl;
            }
            try
            {
                if ((this.parmAuthorityInstanceUrlCallIndexStack == null))
                {
                    this.parmAuthorityInstanceUrlCallIndexStack = new System.Collections.Generic.Stack<int>();
                }
                this.parmAuthorityInstanceUrlCallIndexStack.Push(0);
                return LACAuthorityUrlComponentsCoCHelper.dispatchParmAuthorityInstanceUrl(this, _authorityInstanceUrl, optional);
            }
            finally
            {
                this.parmAuthorityInstanceUrlCallIndexStack.Pop();
            }
        }

        /// <summary>
        /// Sets and gets the String value of the property AuthorityInstanceUrl
        /// </summary>
        /// <param name="_authorityInstanceUrl">
        /// The parameter _authorityInstanceUrl supplied to the property getter and setter
        /// </param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmAuthorityInstanceUrlImplementation([In()] string _authorityInstanceUrl, [In()] [DefaultParameterValue(true)] bool optional)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            string returnValue;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmAuthorityInstanceUrl", 27u);
                if ((LACAuthorityUrlComponents.parmAuthorityInstanceUrlPreHandler != null) || (LACAuthorityUrlComponents.parmAuthorityInstanceUrlPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACAuthorityUrlComponents.parmAuthorityInstanceUrlPreHandler != null))
                    {
                        xppPrePostArgs.addArg("_authorityInstanceUrl", EdtHelper.GetEdtStringTruncated(_authorityInstanceUrl, "URL"));
                        LACAuthorityUrlComponents.parmAuthorityInstanceUrlPreHandler(xppPrePostArgs);
                        _authorityInstanceUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_authorityInstanceUrl"));
                    }
                }
                _authorityInstanceUrl = EdtHelper.GetEdtStringTruncated(_authorityInstanceUrl, "URL");
                if (!optional)
                {
                    this.AuthorityInstanceUrl = EdtHelper.GetEdtStringTruncated(_authorityInstanceUrl, "URL");
                }
                returnValue = this.AuthorityInstanceUrl;
                if ((LACAuthorityUrlComponents.parmAuthorityInstanceUrlPostHandler != null))
                {
                    xppPrePostArgs.setArg("_authorityInstanceUrl", _authorityInstanceUrl);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    LACAuthorityUrlComponents.parmAuthorityInstanceUrlPostHandler(xppPrePostArgs);
                    _authorityInstanceUrl = CastHelper.ObjectToString(xppPrePostArgs.getArg("_authorityInstanceUrl"));
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmAuthorityInstanceUrl", 27u);
            }
            return returnValue;
        }

        /// <summary>
        /// Sets and gets the String value of the property Tenant
        /// </summary>
        /// <param name="_tenant">The parameter _tenant supplied to the property getter and setter</param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        [System.Diagnostics.DebuggerHidden]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public virtual string parmTenant([In()] string _tenant, [In()] [DefaultParameterValue(true)] bool optional)
        {
            if (optional)
            {
                _tenant = this.Tenant;
            }
            try
            {
                if ((this.parmTenantCallIndexStack == null))
                {
                    this.parmTenantCallIndexStack = new System.Collections.Generic.Stack<int>();
                }
                this.parmTenantCallIndexStack.Push(0);
                return LACAuthorityUrlComponentsCoCHelper.dispatchParmTenant(this, _tenant, optional);
            }
            finally
            {
                this.parmTenantCallIndexStack.Pop();
            }
        }

        /// <summary>
        /// Sets and gets the String value of the property Tenant
        /// </summary>
        /// <param name="_tenant">The parameter _tenant supplied to the property getter and setter</param>
        /// <param name="optional">
        /// true indicates that the property should get the value.
        /// false indicates the property should perform a set.
        /// </param>
        /// <returns>The current value of the property</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmTenantImplementation([In()] string _tenant, [In()] [DefaultParameterValue(true)] bool optional)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            string returnValue;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmTenant", 37u);
                if ((LACAuthorityUrlComponents.parmTenantPreHandler != null) || (LACAuthorityUrlComponents.parmTenantPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((LACAuthorityUrlComponents.parmTenantPreHandler != null))
                    {
                        xppPrePostArgs.addArg("_tenant", _tenant);
                        LACAuthorityUrlComponents.parmTenantPreHandler(xppPrePostArgs);
                        _tenant = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tenant"));
                    }
                }
                if (!optional)
                {
                    this.Tenant = _tenant;
                }
                returnValue = this.Tenant;
                if ((LACAuthorityUrlComponents.parmTenantPostHandler != null))
                {
                    xppPrePostArgs.setArg("_tenant", _tenant);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    LACAuthorityUrlComponents.parmTenantPostHandler(xppPrePostArgs);
                    _tenant = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tenant"));
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAuthorityUrlComponents.xpp", "Dynamics.AX.Application.LACAuthorityUrlComponents::parmTenant", 37u);
            }
            return returnValue;
        }

        /// <summary>
        /// Gets a reference to the object's extensions.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACAuthorityUrlComponents), this);
            }
        }
    }
}
