namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Dynamics.AX.Application.Attributes;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContract(Name = @"LACCRMList")]
    [Dynamics.AX.Application.Attributes.DataContractAttribute("LACCRMList")]
    public class LACCRMList : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMListId;

        [DebuggerHidden]
        public LACCRMList()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMList()
        {
            try
            {
                __k_LACCRMListId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("LACCRMList");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.name = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.description = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public string name;

        public string description;

        public override int handle()
        {
            return __k_LACCRMListId;
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate namePreEventHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate namePostEventHandler;

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"Name")]
        public virtual string Name([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] string _name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useCurrentValue)
        {
            
            if (_useCurrentValue)
            {
                _name = this.name;
            }
            
            try
            {
                if (nameChainStack == null)
                {
                    nameChainStack = new Stack<int>();
                }
                
                nameChainStack.Push(0);
                
                return LACCRMList.LACCRMListCoCHelper.InvokeName(this, _name, _useCurrentValue);
            }
            finally
            {
                nameChainStack.Pop();
            }
        }

        [DebuggerHidden]
        public virtual string Name([System.Runtime.InteropServices.In] string _name)
        {
            return this.Name(_name, false);
        }

        #region Method Delegates & Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string NameBase([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] string _name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            System.String returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMList.xpp", @"Dynamics.AX.Application.LACCRMList::Name", 12);
                if ((LACCRMList.namePreEventHandler != null) || (LACCRMList.namePostEventHandler != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (LACCRMList.namePreEventHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_name", _name);
                        LACCRMList.namePreEventHandler(xppPrePostArgs);
                        _name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_name"));
                    }
                }

                this.name = _name;
                returnValue = this.name;
                if (LACCRMList.namePostEventHandler != null)
                {
                    xppPrePostArgs.setArg(@"_name", _name);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    LACCRMList.namePostEventHandler(xppPrePostArgs);
                    _name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_name"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMList.xpp", @"Dynamics.AX.Application.LACCRMList::Name", 12);
            }

            return returnValue;
        }
        #endregion

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate descriptionPreEventHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate descriptionPostEventHandler;

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"Description")]
        public virtual string Description([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] string _description, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useCurrentValue)
        {
            
            if (_useCurrentValue)
            {
                _description = this.description;
            }
            
            try
            {
                if (descriptionChainStack == null)
                {
                    descriptionChainStack = new Stack<int>();
                }
                
                descriptionChainStack.Push(0);
                
                return LACCRMList.LACCRMListCoCHelper.InvokeDescription(this, _description, _useCurrentValue);
            }
            finally
            {
                descriptionChainStack.Pop();
            }
        }

        [DebuggerHidden]
        public virtual string Description([System.Runtime.InteropServices.In] string _description)
        {
            return this.Description(_description, false);
        }

        #region Method Delegates & Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string DescriptionBase([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] string _description, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            System.String returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMList.xpp", @"Dynamics.AX.Application.LACCRMList::Description", 19);
                if ((LACCRMList.descriptionPreEventHandler != null) || (LACCRMList.descriptionPostEventHandler != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (LACCRMList.descriptionPreEventHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_description", _description);
                        LACCRMList.descriptionPreEventHandler(xppPrePostArgs);
                        _description = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_description"));
                    }
                }

                this.description = _description;
                returnValue = this.description;
                if (LACCRMList.descriptionPostEventHandler != null)
                {
                    xppPrePostArgs.setArg(@"_description", _description);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    LACCRMList.descriptionPostEventHandler(xppPrePostArgs);
                    _description = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_description"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMList.xpp", @"Dynamics.AX.Application.LACCRMList::Description", 19);
            }

            return returnValue;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMList), this);
            }
        }

        private Stack<int> nameChainStack;

        private Stack<int> descriptionChainStack;

        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializingInit(StreamingContext context)
        {
            this.__InitFields();
        }

        #region Properties

        [System.Runtime.Serialization.DataMember(Name = @"Name")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_Name
        {
            get
            {
                return this.Name();
            }
            set
            {
                this.Name(value);
            }
        }
        
        [System.Runtime.Serialization.DataMember(Name = @"Description")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_Description
        {
            get
            {
                return this.Description();
            }
            set
            {
                this.Description(value);
            }
        }
        #endregion


        public delegate string NameExtensionDelegate(LACCRMList instance, System.String _name);


        public delegate string DescriptionExtensionDelegate(LACCRMList instance, System.String _description);




        public class LACCRMListCoCHelper
        {
            public static List<LACCRMList.NameExtensionDelegate> NameList = new List<LACCRMList.NameExtensionDelegate>();
            public static List<System.Type> NameTypeList = new List<System.Type>();


            public static List<LACCRMList.DescriptionExtensionDelegate> DescriptionList = new List<LACCRMList.DescriptionExtensionDelegate>();
            public static List<System.Type> DescriptionTypeList = new List<System.Type>();


            [DebuggerHidden]
            public static string InvokeName(LACCRMList instance, string _name, bool _useCurrentValue)
            {
                Stack<int> chainStack;
                if (null != (chainStack = instance.nameChainStack))
                {
                    if (LACCRMList.LACCRMListCoCHelper.NameList != null)
                    {
                        if (chainStack.Count != 0)
                        {
                            int index;
                            if ((index = chainStack.Peek()) < LACCRMList.LACCRMListCoCHelper.NameList.Count)
                            {
                                while (index < LACCRMList.LACCRMListCoCHelper.NameTypeList.Count && !(instance.GetType().Equals(LACCRMList.LACCRMListCoCHelper.NameTypeList[index]) || instance.GetType().IsSubclassOf(LACCRMList.LACCRMListCoCHelper.NameTypeList[index])))
                                {
                                    ++index;
                                }

                                if (index < NameList.Count)
                                {
                                    chainStack.Pop();
                                    chainStack.Push(index + 1);
                                    return LACCRMList.LACCRMListCoCHelper.NameList[index](instance, _name);
                                }
                                else
                                {
                                    chainStack.Pop();
                                    chainStack.Push(index);
                                }
                            }
                        }
                    }
                }

                return instance.NameBase(_name, _useCurrentValue);
            }


            [DebuggerHidden]
            public static string InvokeDescription(LACCRMList instance, string _description, bool _useCurrentValue)
            {
                Stack<int> chainStack;
                if (null != (chainStack = instance.descriptionChainStack))
                {
                    if (LACCRMList.LACCRMListCoCHelper.DescriptionList != null)
                    {
                        if (chainStack.Count != 0)
                        {
                            int index;
                            if ((index = chainStack.Peek()) < LACCRMList.LACCRMListCoCHelper.DescriptionList.Count)
                            {
                                while (index < LACCRMList.LACCRMListCoCHelper.DescriptionTypeList.Count && !(instance.GetType().Equals(LACCRMList.LACCRMListCoCHelper.DescriptionTypeList[index]) || instance.GetType().IsSubclassOf(LACCRMList.LACCRMListCoCHelper.DescriptionTypeList[index])))
                                {
                                    ++index;
                                }

                                if (index < DescriptionList.Count)
                                {
                                    chainStack.Pop();
                                    chainStack.Push(index + 1);
                                    return LACCRMList.LACCRMListCoCHelper.DescriptionList[index](instance, _description);
                                }
                                else
                                {
                                    chainStack.Pop();
                                    chainStack.Push(index);
                                }
                            }
                        }
                    }
                }

                return instance.DescriptionBase(_description, _useCurrentValue);
            }
        }

    }
}
