namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public partial class LACCRMJsonHandler : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMJsonHandlerId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate GetValuePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate GetValuePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate SetPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate SetPostHandler;

        [System.Diagnostics.DebuggerHidden()]
        public LACCRMJsonHandler()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMJsonHandler()
        {
            try
            {
                __k_LACCRMJsonHandlerId = PredefinedFunctions.ClassName2Id(@"LACCRMJsonHandler");
            }
            catch (Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_LACCRMJsonHandlerId;
        }

    #region NewMethods
        private System.Collections.Generic.Stack<int> getValueCallStack;
        private System.Collections.Generic.Stack<int> setCallStack;

        [System.Diagnostics.DebuggerHidden()]
        public virtual object GetValue([System.Runtime.InteropServices.In()] Newtonsoft.Json.Linq.JObject _jObject, [System.Runtime.InteropServices.In()] string _name)
        {
            try
            {
                if (getValueCallStack == null)
                    getValueCallStack = new System.Collections.Generic.Stack<int>();

                getValueCallStack.Push(0);
                return LACCRMJsonHandlerCoCHelper.invokeGetValue(this, _jObject, _name);
            }
            finally
            {
                getValueCallStack.Pop();
            }
        }

        public object getValueCore([System.Runtime.InteropServices.In()] Newtonsoft.Json.Linq.JObject _jObject, [System.Runtime.InteropServices.In()] string _name)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventHandlerArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            object returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMJsonHandler.xpp", @"Dynamics.AX.Application.LACCRMJsonHandler::GetValue", 25u);
                if ((! System.Object.ReferenceEquals(LACCRMJsonHandler.GetValuePreHandler, null) || ! System.Object.ReferenceEquals(LACCRMJsonHandler.GetValuePostHandler, null)))
                {
                    xppEventHandlerArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if ((! System.Object.ReferenceEquals(LACCRMJsonHandler.GetValuePreHandler, null)))
                    {
                        xppEventHandlerArgs.addArg(@"_jObject", _jObject);
                        xppEventHandlerArgs.addArg(@"_name", _name);
                        LACCRMJsonHandler.GetValuePreHandler(xppEventHandlerArgs);
                        _jObject = (Newtonsoft.Json.Linq.JObject)xppEventHandlerArgs.getArg(@"_jObject");
                        _name = CastHelper.ObjectToString(xppEventHandlerArgs.getArg(@"_name"));
                    }
                }

                returnValue = null;
                if (TrueFalseHelper.TrueFalse(_jObject))
                {
                    Newtonsoft.Json.Linq.JToken __CaseExpression;
                    __CaseExpression = _jObject.GetValue(_name);
                    if (TrueFalseHelper.TrueFalse(__CaseExpression) && __CaseExpression is Newtonsoft.Json.Linq.JValue)
                    {
                        Newtonsoft.Json.Linq.JValue __valueOfExpression;
                        __valueOfExpression = __CaseExpression as Newtonsoft.Json.Linq.JValue;
                        if (TrueFalseHelper.TrueFalse(__valueOfExpression))
                        {
                            returnValue = __valueOfExpression.Value;
                        }
                    }
                }

                if (! System.Object.ReferenceEquals(LACCRMJsonHandler.GetValuePostHandler, null))
                {
                    xppEventHandlerArgs.setArg(@"_jObject", _jObject);
                    xppEventHandlerArgs.setArg(@"_name", _name);
                    xppEventHandlerArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventHandlerArgs.setReturnValue(returnValue);
                    LACCRMJsonHandler.GetValuePostHandler(xppEventHandlerArgs);
                    _jObject = (Newtonsoft.Json.Linq.JObject)xppEventHandlerArgs.getArg(@"_jObject");
                    _name = CastHelper.ObjectToString(xppEventHandlerArgs.getArg(@"_name"));
                    returnValue = xppEventHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMJsonHandler.xpp", @"Dynamics.AX.Application.LACCRMJsonHandler::GetValue", 25u);
            }

            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden()]
        public virtual object Set([System.Runtime.InteropServices.In()] Newtonsoft.Json.Linq.JObject _jObject, [System.Runtime.InteropServices.In()] string _name, [System.Runtime.InteropServices.In()] object _currentValue)
        {
            try
            {
                if (setCallStack == null)
                    setCallStack = new System.Collections.Generic.Stack<int>();

                setCallStack.Push(0);
                return LACCRMJsonHandlerCoCHelper.invokeSet(this, _jObject, _name, _currentValue);
            }
            finally
            {
                setCallStack.Pop();
            }
        }
    #endregion

    #region ExtensionCenter
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMJsonHandler), this);
            }
        }
    #endregion

        public class LACCRMJsonHandlerCoCHelper
        {
            public static System.Collections.Generic.List<LACCRMJsonHandler.GetValueDelegate> GetValueList = new System.Collections.Generic.List<LACCRMJsonHandler.GetValueDelegate>();

            public static System.Collections.Generic.List<System.Type> GetValueTypeList = new System.Collections.Generic.List<System.Type>();

            public static System.Collections.Generic.List<LACCRMJsonHandler.SetDelegate> SetList = new System.Collections.Generic.List<LACCRMJsonHandler.SetDelegate>();

            public static System.Collections.Generic.List<System.Type> SetTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static object invokeGetValue(LACCRMJsonHandler instance, Newtonsoft.Json.Linq.JObject _jObject, string _name)
            {
                System.Collections.Generic.Stack<int> jumpStack = instance.getValueCallStack;

                if (jumpStack != null && GetValueList != null && jumpStack.Count != 0)
                {
                    int index = jumpStack.Peek();
                    if (index < GetValueList.Count)
                    {
                        while (index < GetValueTypeList.Count
                            && !(instance.GetType().Equals(GetValueTypeList[index]) || instance.GetType().IsSubclassOf(GetValueTypeList[index])))
                        {
                            ++index;
                        }

                        if (index < GetValueList.Count)
                        {
                            LACCRMJsonHandler.GetValueDelegate next = GetValueList[index];
                            jumpStack.Pop();
                            jumpStack.Push(index + 1);

                            return next(instance, _jObject, _name);
                        }

                        jumpStack.Pop();
                        jumpStack.Push(index);
                    }
                }

                return instance.getValueCore(_jObject, _name);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static object invokeSet(LACCRMJsonHandler instance, Newtonsoft.Json.Linq.JObject _jObject, string _name, object _currentValue)
            {
                System.Collections.Generic.Stack<int> jumpStack = instance.setCallStack;

                if (jumpStack != null && SetList != null && jumpStack.Count != 0)
                {
                    int index = jumpStack.Peek();
                    if (index < SetList.Count)
                    {
                        while (index < SetTypeList.Count
                            && !(instance.GetType().Equals(SetTypeList[index]) || instance.GetType().IsSubclassOf(SetTypeList[index])))
                        {
                            ++index;
                        }

                        if (index < SetList.Count)
                        {
                            LACCRMJsonHandler.SetDelegate next = SetList[index];
                            jumpStack.Pop();
                            jumpStack.Push(index + 1);

                            return next(instance, _jObject, _name, _currentValue);
                        }

                        jumpStack.Pop();
                        jumpStack.Push(index);
                    }
                }

                return instance.setCore(_jObject, _name, _currentValue);
            }
        }

        public delegate object GetValueDelegate(LACCRMJsonHandler instance, Newtonsoft.Json.Linq.JObject _jObject, string _name);

        public delegate object SetDelegate(LACCRMJsonHandler instance, Newtonsoft.Json.Linq.JObject _jObject, string _name, object _currentValue);
    }
}
