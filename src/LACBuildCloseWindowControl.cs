namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    
    /// <summary>
    /// Form design control that holds the buttons of a close window control.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.FormDesignControlAttribute("LAC Close Window")]
    public class LACBuildCloseWindowControl : FormBuildControl
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACBuildCloseWindowControlId;

        public List Buttons;

        public static XppPrePostDelegate parmButtonsPreHandler;
        
        public static XppPrePostDelegate parmButtonsPostHandler;
        
        private System.Collections.Generic.Stack<int> parmButtonsChainPosition;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public LACBuildCloseWindowControl()
        {
            this.__InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static LACBuildCloseWindowControl()
        {
            #region DebugInjected
            try
            {
                __k_LACBuildCloseWindowControlId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("LACBuildCloseWindowControl");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            #endregion
        }
        
        private void __InitFields()
        {
        }
        /// <summary>
        /// Get the ID for the class.
        /// </summary>
        /// <returns>
        /// An int value.
        /// </returns>
        public override int handle( )
        {
            #region DebugInjected
            return __k_LACBuildCloseWindowControlId;
            #endregion
        }
        /// <summary>
        /// Gets or sets the list of buttons of the control.
        /// </summary>
        /// <param name="_buttons">
        /// The new list of buttons.
        /// </param>
        /// <param name="_useDefault">
        /// A flag that indicates that no list was passed, so the current list is kept.
        /// </param>
        /// <returns>
        /// The list of buttons.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.FormDesignComponentCollectionAttribute("Buttons")]
        [Dynamics.AX.Application.Attributes.FormDesignComponentValidChildAttribute("LACCloseWindowControlAction", "Button")]
        public virtual List parmButtons([System.Runtime.InteropServices.InAttribute()] List _buttons, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefault)
        {
            #region DebugInjected
            if (_useDefault)
            {
                _buttons = Buttons;
            }

            try
            {
            #region Chain of command dispatch
            if(parmButtonsChainPosition == null)
            {
                parmButtonsChainPosition = new System.Collections.Generic.Stack<int>();
            }
            parmButtonsChainPosition.Push(0);
            return LACBuildCloseWindowControlCoCHelper.callNextParmButtons(this, _buttons, _useDefault);
            #endregion

            } finally {parmButtonsChainPosition.Pop();};
            #endregion
        }
        
        /// <summary>
        /// Core implementation of parmButtons, surrounded by the pre and post event handlers.
        /// </summary>
        /// <param name="_buttons">
        /// The new list of buttons.
        /// </param>
        /// <param name="_useDefault">
        /// A flag that indicates that no list was passed, so the current list is kept.
        /// </param>
        /// <returns>
        /// The list of buttons.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public List parmButtonsCore([System.Runtime.InteropServices.InAttribute()] List _buttons, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefault)
        {
            XppPrePostArgs XppPrePostArgsVar = default(XppPrePostArgs);
            List result = default(List);

            #region DebugInjected
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACBuildCloseWindowControl.xpp", "Dynamics.AX.Application.LACBuildCloseWindowControl::parmButtons", 16);
            #region Pre Event Handlers
            if (Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPreHandler != null || Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPostHandler != null)
            {
                XppPrePostArgsVar = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPreHandler != null)
                {
                    #region Setup Pre-Event arguments
                    XppPrePostArgsVar.addArg("_buttons", _buttons);
                    #endregion

                    #region Call the Pre-Event handlers
                    Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPreHandler(XppPrePostArgsVar);
                    #endregion

                    #region Retrieve Pre-Event arguments
                    _buttons = (Microsoft.Dynamics.Ax.Xpp.List)(XppPrePostArgsVar.getArg("_buttons"));
                    #endregion

                }
            }
            #endregion

            #region Execute actual code
            if (!(_useDefault))
            {
                Buttons = _buttons;
            }
            result = Buttons;
            #endregion

            #region Post Event Handlers
            if (Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPostHandler != null)
            {
                XppPrePostArgsVar.setArg("_buttons", _buttons);
                XppPrePostArgsVar.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                XppPrePostArgsVar.setReturnValue(result);
                #region Call the Post-Event handlers
                Dynamics.AX.Application.LACBuildCloseWindowControl.parmButtonsPostHandler(XppPrePostArgsVar);
                #endregion

                #region Retrieve Post-Event arguments
                _buttons = (Microsoft.Dynamics.Ax.Xpp.List)(XppPrePostArgsVar.getArg("_buttons"));
                result = (Microsoft.Dynamics.Ax.Xpp.List)(XppPrePostArgsVar.getReturnValue());
                #endregion

            }
            #endregion
            #region Return the value from the method call
            return result;
            #endregion
            } finally {Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACBuildCloseWindowControl.xpp", "Dynamics.AX.Application.LACBuildCloseWindowControl::parmButtons", 16);};
            #endregion
        }
        
        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="_parent">
        /// The parent of the control.
        /// </param>
        public LACBuildCloseWindowControl(FormContainer _parent)
            : base(_parent)
        {
            this.__InitFields();
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.LACBuildCloseWindowControl), this);
            }
        }
        
        #region CoC specialized members
        public class LACBuildCloseWindowControlCoCHelper
        {
            public static System.Collections.Generic.List<LACBuildCloseWindowControl.ParmButtonsWrapper> parmButtonsList = new System.Collections.Generic.List<LACBuildCloseWindowControl.ParmButtonsWrapper>();
            public static System.Collections.Generic.List<System.Type> parmButtonsTypeList = new System.Collections.Generic.List<System.Type>();
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics.Ax.Xpp.List callNextParmButtons(LACBuildCloseWindowControl instance, List _buttons, bool _useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.parmButtonsChainPosition;
                if (stack != null && LACBuildCloseWindowControlCoCHelper.parmButtonsList != null && stack.Count != 0)
                {
                    int parmButtonsIndex = stack.Peek();
                    if(parmButtonsIndex < LACBuildCloseWindowControlCoCHelper.parmButtonsList.Count)
                    {
                        while(parmButtonsIndex < LACBuildCloseWindowControlCoCHelper.parmButtonsTypeList.Count)
                        {
                            if((instance.GetType().Equals(LACBuildCloseWindowControlCoCHelper.parmButtonsTypeList[parmButtonsIndex])) || (instance.GetType().IsSubclassOf(LACBuildCloseWindowControlCoCHelper.parmButtonsTypeList[parmButtonsIndex])))
                            {
                                break;
                            }
                            parmButtonsIndex++;
                        }
                        if(parmButtonsIndex >= LACBuildCloseWindowControlCoCHelper.parmButtonsList.Count)
                        {
                            stack.Pop();
                            stack.Push(parmButtonsIndex);
                        } else {
                            #region Increment to the next method wrapper in the list
                            LACBuildCloseWindowControl.ParmButtonsWrapper nextWrapper = LACBuildCloseWindowControlCoCHelper.parmButtonsList[parmButtonsIndex];
                            stack.Pop();
                            stack.Push(parmButtonsIndex + 1);
                            return nextWrapper(instance, _buttons);
                            #endregion
                        }
                    }
                }
                return instance.parmButtonsCore(_buttons, _useDefault);

            }
        }
        public delegate Microsoft.Dynamics.Ax.Xpp.List ParmButtonsWrapper(LACBuildCloseWindowControl instance, Microsoft.Dynamics.Ax.Xpp.List _buttons);
        #endregion
    }
}
