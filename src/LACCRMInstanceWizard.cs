/*
 * Runs a seven-tab wizard whose Next, Back and Finish buttons are switched on or off from
 * validation checks that the attached form run exposes. On Next it also checks the CRM connection
 * when leaving the Edit tab, and it makes three Edit-tab controls mandatory only while that tab is
 * current. Each overridable method has the same path: the public entry pushes a zero frame on that
 * method's call stack and calls the nested helper. The helper runs the first matching registered
 * extension delegate or falls back to the Impl method. Impl wraps the logic in trace events and
 * optional pre/post handlers. init must run before UpdateTab, next or finish, because only
 * initImpl sets FormRunInterface.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>
    /// Wizard built on SysWizard. The instance overrides (formname, finish, init, next, back,
    /// SetupNavigation, validate) and the new UpdateTab and updateMandatory all dispatch through
    /// LACCRMInstanceWizardCoCHelper, and so do the statics construct, main and description.
    /// </summary>
    [CompilerType(CompilerElementType.@class)]
    public class LACCRMInstanceWizard : SysWizard
    {
        /// <summary>
        /// Runtime class id, resolved once in the static constructor by looking up the class name;
        /// handle() returns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMInstanceWizardId;
        /// <summary>
        /// Set in initImpl by casting formRun with "as", so it stays null until init runs and is
        /// also null when the form run does not implement LACICRMInstanceWizard. UpdateTab and next
        /// test it before use, but finishImpl calls Finish on it directly, so finish depends on
        /// init having set it.
        /// </summary>
        public LACICRMInstanceWizard FormRunInterface;
        /// <summary>
        /// Static pre/post hooks, one pair per method, shared by every instance. If either hook of
        /// a pair is set, Impl builds one XppPrePostArgs and passes that same object to both. The
        /// post hook sees what the pre hook left in it. For methods that return a value, the post
        /// hook's return value replaces the result.
        /// </summary>
        public static XppPrePostDelegate formnamePreHandler;
        public static XppPrePostDelegate formnamePostHandler;
        public static XppPrePostDelegate finishPreHandler;
        public static XppPrePostDelegate finishPostHandler;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate UpdateTabPreHandler;
        public static XppPrePostDelegate UpdateTabPostHandler;
        public static XppPrePostDelegate updateMandatoryPreHandler;
        public static XppPrePostDelegate updateMandatoryPostHandler;
        public static XppPrePostDelegate nextPreHandler;
        public static XppPrePostDelegate nextPostHandler;
        public static XppPrePostDelegate SetupNavigationPreHandler;
        public static XppPrePostDelegate SetupNavigationPostHandler;
        public static XppPrePostDelegate validatePreHandler;
        public static XppPrePostDelegate validatePostHandler;
        public static XppPrePostDelegate descriptionPreHandler;
        public static XppPrePostDelegate descriptionPostHandler;
        public static XppPrePostDelegate backPreHandler;
        public static XppPrePostDelegate backPostHandler;
        /// <summary>
        /// Per-instance dispatch stacks, created lazily by the entry methods. The top frame holds
        /// the index of the next extension delegate to try for the call in progress. Because each
        /// entry pushes a fresh 0 and pops it in finally, a nested or repeated call starts its own
        /// search from the first delegate and cannot disturb the outer call's position.
        /// </summary>
        private System.Collections.Generic.Stack<int> formnameCallStack;
        private System.Collections.Generic.Stack<int> finishCallStack;
        private System.Collections.Generic.Stack<int> initCallStack;
        private System.Collections.Generic.Stack<int> UpdateTabCallStack;
        private System.Collections.Generic.Stack<int> updateMandatoryCallStack;
        private System.Collections.Generic.Stack<int> nextCallStack;
        private System.Collections.Generic.Stack<int> SetupNavigationCallStack;
        private System.Collections.Generic.Stack<int> validateCallStack;
        private System.Collections.Generic.Stack<int> backCallStack;
        /// <summary>
        /// Tab numbers 1 through 7, set by __InitConstantFields. They are passed to nextEnabled,
        /// backEnabled, finishEnabled and skipTab and compared with curTab(), so changing one
        /// retargets every navigation call that uses it.
        /// </summary>
        private static int __k_Tab_Welcome;
        private static int __k_Tab_LinkType;
        private static int __k_Tab_AppReg;
        private static int __k_Tab_Consent;
        private static int __k_Tab_Edit;
        private static int __k_Tab_Solution;
        private static int __k_Tab_Complete;

        /// <summary>
        /// __InitFields runs first so the session's static flag is set before new(). new() runs
        /// only if __shouldCallNew accepts the type. The override below accepts
        /// LACCRMInstanceWizard itself, so for a derived type the result depends on that type's own
        /// override.
        /// </summary>
        [DebuggerHidden]
        public LACCRMInstanceWizard() : 
                base()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(LACCRMInstanceWizard)))
                this.@new();
        }
        /// <summary>
        /// The class id and tab constants are set together. Any failure is rethrown as
        /// ApplicationException, and because this is a static constructor the CLR then reports the
        /// type as failed to initialise on every later use.
        /// </summary>
        static LACCRMInstanceWizard()
        {
            try
            {
                __k_LACCRMInstanceWizardId = PredefinedFunctions.ClassName2Id("LACCRMInstanceWizard");
                __InitConstantFields();
            }
            catch (System.Exception __xpp_exception_e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xpp_exception_e);
            }
        }
        /// <summary>
        /// This and the following tab properties only read the constants. The static constructor is
        /// guaranteed to have run before the first read, so they never return the unset value 0.
        /// </summary>
        public static int Tab_Welcome
        {
            get
            {
                return __k_Tab_Welcome;
            }
        }

        public static int Tab_LinkType
        {
            get
            {
                return __k_Tab_LinkType;
            }
        }

        public static int Tab_AppReg
        {
            get
            {
                return __k_Tab_AppReg;
            }
        }

        public static int Tab_Consent
        {
            get
            {
                return __k_Tab_Consent;
            }
        }

        public static int Tab_Edit
        {
            get
            {
                return __k_Tab_Edit;
            }
        }

        public static int Tab_Solution
        {
            get
            {
                return __k_Tab_Solution;
            }
        }

        public static int Tab_Complete
        {
            get
            {
                return __k_Tab_Complete;
            }
        }

        /// <summary>
        /// Assigns the tab numbers. Welcome=1 and Complete=7 bound the range, and
        /// SetupNavigationImpl sets all three button flags for each of the seven numbers.
        /// </summary>
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_Tab_Welcome = 1;
            __k_Tab_LinkType = 2;
            __k_Tab_AppReg = 3;
            __k_Tab_Consent = 4;
            __k_Tab_Edit = 5;
            __k_Tab_Solution = 6;
            __k_Tab_Complete = 7;
        }

        /// <summary>
        /// The flag lives in session storage rather than a CLR static, so this sets it once per
        /// session. It sets nothing besides the flag.
        /// </summary>
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        /// <summary>
        /// Stored through XppSessionStaticVariableHelper under a key made from this type's handle
        /// and slot 1. Slots 2, 3 and 4 hold the construct, main and description call stacks, so
        /// the slot numbers must stay distinct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static new bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Called from the constructor so every instance makes sure the session flag is set.
        /// </summary>
        private void __InitFields()
        {
            __InitStaticFields();
        }

        /// <summary>
        /// Returns the id resolved in the static constructor rather than computing it again.
        /// </summary>
        public override int handle()
        {
            return __k_LACCRMInstanceWizardId;
        }

        /// <summary>
        /// Returns true only for the exact LACCRMInstanceWizard type argument; the constructor
        /// passes that type, so for this class new() always runs.
        /// </summary>
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(LACCRMInstanceWizard);
        }
        
        /// <summary>
        /// Entry for formname. The pushed 0 tells InvokeFormname to start its search at the first
        /// registered delegate. The finally pop keeps the stack balanced even when a delegate or
        /// handler throws.
        /// </summary>
        [DebuggerHidden]
        public override string formname()
        {
            try
            {
                if (this.formnameCallStack == null) this.formnameCallStack = new Stack<int>();
                this.formnameCallStack.Push(0);
                return LACCRMInstanceWizardCoCHelper.InvokeFormname(this);
            }
            finally
            {
                this.formnameCallStack.Pop();
            }
        }

        /// <summary>
        /// Base result when no extension delegate takes the call. It yields the fixed form name,
        /// unless a post handler swaps it.
        /// </summary>
        public string formnameImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string retVal;
            try
            {
                // The enter trace here and the exit trace in finally form a pair, so exit is
                // logged even if a handler throws. Every Impl method uses this pairing.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::formname", 19);
                // The args object is built when only a post handler exists too, because the post
                // branch below calls setCalledWhen on it.
                if ((formnamePreHandler != null) || (formnamePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (formnamePreHandler != null)
                    {
                        formnamePreHandler(args);
                    }
                }

                retVal = "LACCRMInstanceWizard";
                // The post handler is given the computed name through setReturnValue, and whatever
                // getReturnValue yields afterwards, converted to string, becomes the result.
                if (formnamePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    formnamePostHandler(args);
                    retVal = CastHelper.ObjectToString(args.getReturnValue());
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::formname", 19);
            }

            return retVal;
        }

        /// <summary>
        /// Entry for finish; uses the same push/dispatch/pop pattern as formname with
        /// finishCallStack.
        /// </summary>
        [DebuggerHidden]
        public override void finish()
        {
            try
            {
                if (this.finishCallStack == null) this.finishCallStack = new Stack<int>();
                this.finishCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeFinish(this);
            }
            finally
            {
                this.finishCallStack.Pop();
            }
        }

        /// <summary>
        /// Runs the base wizard finish and then the form's Finish. The form's Finish is reached
        /// only if base.finish returns without throwing. There is no return value for a post
        /// handler to change.
        /// </summary>
        public void finishImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::finish", 31);
                if ((finishPreHandler != null) || (finishPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (finishPreHandler != null)
                    {
                        finishPreHandler(__xppPrePostArgs);
                    }
                }

                base.finish();
                FormRunInterface.Finish();
                if (finishPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    finishPostHandler(__xppPrePostArgs);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::finish", 31);
            }

        }

        /// <summary>
        /// Entry for init. Its boolean decides in mainImpl whether the wizard is prompted and run.
        /// </summary>
        [DebuggerHidden]
        public override bool init()
        {
            try
            {
                if (this.initCallStack == null) this.initCallStack = new Stack<int>();
                this.initCallStack.Push(0);
                return LACCRMInstanceWizardCoCHelper.InvokeInit(this);
            }
            finally
            {
                this.initCallStack.Pop();
            }
        }

        /// <summary>
        /// Keeps base.init's result, captures the form run through the interface, and lets a post
        /// handler override the result. The capture happens whether base.init returned true or
        /// false.
        /// </summary>
        public bool initImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::init", 49);
                if ((initPreHandler != null) || (initPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(args);
                    }
                }

                bool result = false;
                result = base.init();
                // The "as" cast gives null rather than throwing when the form run lacks the
                // interface, which makes UpdateTab skip all its tab logic and next skip the
                // connection check.
                this.FormRunInterface = this.formRun as LACICRMInstanceWizard;
                retVal = result;
                if (initPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    initPostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::init", 49);
            }

            return retVal;
        }

        /// <summary>
        /// Static entry for construct. With no instance to hold it, the stack comes from session
        /// storage through constructCallStack. Each property read re-fetches that stack, so the
        /// null check, push and pop all work on the same session object.
        /// </summary>
        [DebuggerHidden]
        public static LACCRMInstanceWizard construct()
        {
            try
            {
                if (constructCallStack == null) constructCallStack = new Stack<int>();
                constructCallStack.Push(0);
                return LACCRMInstanceWizardCoCHelper.InvokeConstruct(null);
            }
            finally
            {
                constructCallStack.Pop();
            }
        }

        /// <summary>
        /// Only creates the object; it does not call init. A caller must still call init before
        /// relying on FormRunInterface. Unlike most Impl methods it has no pre/post handlers.
        /// </summary>
        public static LACCRMInstanceWizard constructImpl()
        {
            __InitStaticFields();
            LACCRMInstanceWizard retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::construct", 54);
                retVal = new LACCRMInstanceWizard();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::construct", 54);
            }

            return retVal;
        }

        /// <summary>
        /// Static entry for main; dispatches through the session-scoped mainCallStack in the same
        /// way as construct.
        /// </summary>
        [DebuggerHidden]
        public static void main([In] Args args)
        {
            try
            {
                if (mainCallStack == null) mainCallStack = new Stack<int>();
                mainCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeMain(null, args);
            }
            finally
            {
                mainCallStack.Pop();
            }
        }

        /// <summary>
        /// The pre handler receives args under the key "args" and can replace it, because getArg is
        /// read back into args. The post handler gets the current args through setArg and can
        /// replace it the same way.
        /// </summary>
        public static void mainImpl([In] Args args)
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            __InitStaticFields();
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::main", 67);
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("args", args);
                        mainPreHandler(__xppPrePostArgs);
                        args = (Args) __xppPrePostArgs.getArg("args");
                    }
                }

                // The wizard is created with new rather than construct(), so delegates registered
                // in constructList play no part here. Each later step runs only if the one before
                // it returned true: a failed init skips prompt, and a cancelled prompt skips run.
                LACCRMInstanceWizard wizard = new LACCRMInstanceWizard();
                if (wizard.init())
                {
                    if (wizard.prompt())
                    {
                        wizard.run();
                    }
                }

                // Runs whether or not the wizard was shown or run, so it cannot tell which of the
                // three steps succeeded.
                if (mainPostHandler != null)
                {
                    __xppPrePostArgs.setArg("args", args);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(__xppPrePostArgs);
                    args = (Args) __xppPrePostArgs.getArg("args");
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::main", 67);
            }

        }

        /// <summary>
        /// Entry for UpdateTab. It is declared virtual here, so derived wizards can override it as
        /// well as extend it through the helper.
        /// </summary>
        [DebuggerHidden]
        public virtual void UpdateTab()
        {
            try
            {
                if (this.UpdateTabCallStack == null) this.UpdateTabCallStack = new Stack<int>();
                this.UpdateTabCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeUpdateTab(this);
            }
            finally
            {
                this.UpdateTabCallStack.Pop();
            }
        }

        /// <summary>
        /// Recomputes the button state as a cascade of form checks in tab order. Each check runs
        /// only if the earlier one passed, and a failing check disables Next and Finish on its tab
        /// and on every later tab. Example: link type valid, app registration invalid: Next is on
        /// for LinkType, off for AppReg, Edit and Solution, and Finish is off for Edit, Solution
        /// and Complete. ValidateEditTab is never called in that case. Consent is never touched, so
        /// it keeps the flags SetupNavigationImpl gave it.
        /// </summary>
        public void UpdateTabImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::UpdateTab", 130);
                if ((UpdateTabPreHandler != null) || (UpdateTabPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (UpdateTabPreHandler != null)
                    {
                        UpdateTabPreHandler(__xppPrePostArgs);
                    }
                }

                // When this check on FormRunInterface fails, no flags change at all, and the state
                // from SetupNavigation or an earlier UpdateTab stays.
                if (TrueFalseHelper.TrueFalse(this.FormRunInterface))
                {
                    if (this.FormRunInterface.ValidatelinkTypeTab())
                    {
                        this.nextEnabled(true, Tab_LinkType, true);
                        if (this.FormRunInterface.ValidateAppRegTab())
                        {
                            this.nextEnabled(true, Tab_AppReg, true);
                            // Only when all three checks pass does Finish become available, and
                            // then on Edit, Solution and Complete together.
                            if (this.FormRunInterface.ValidateEditTab())
                            {
                                this.nextEnabled(true, Tab_Edit, true);
                                this.nextEnabled(true, Tab_Solution);
                                this.finishEnabled(true, Tab_Edit);
                                this.finishEnabled(true, Tab_Solution);
                                this.finishEnabled(true, Tab_Complete);
                            }
                            else
                            {
                                this.nextEnabled(false, Tab_Edit);
                                this.nextEnabled(false, Tab_Solution);
                                this.finishEnabled(false, Tab_Edit);
                                this.finishEnabled(false, Tab_Solution);
                                this.finishEnabled(false, Tab_Complete);
                            }

                        }
                        else
                        {
                            this.nextEnabled(false, Tab_AppReg);
                            this.nextEnabled(false, Tab_Edit);
                            this.nextEnabled(false, Tab_Solution);
                            this.finishEnabled(false, Tab_Edit);
                            this.finishEnabled(false, Tab_Solution);
                            this.finishEnabled(false, Tab_Complete);
                        }

                    }
                    else
                    {
                        this.nextEnabled(false, Tab_LinkType);
                        this.nextEnabled(false, Tab_AppReg);
                        this.nextEnabled(false, Tab_Edit);
                        this.nextEnabled(false, Tab_Solution);
                        this.finishEnabled(false, Tab_Edit);
                        this.finishEnabled(false, Tab_Solution);
                        this.finishEnabled(false, Tab_Complete);
                    }

                    this.skipTab(Tab_Welcome, CastHelper.ToBoolean(Tab_LinkType));
                }

                if (UpdateTabPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    UpdateTabPostHandler(__xppPrePostArgs);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::UpdateTab", 130);
            }

        }

        [DebuggerHidden]
        public virtual void updateMandatory()
        {
            try
            {
                if (this.updateMandatoryCallStack == null) this.updateMandatoryCallStack = new Stack<int>();
                this.updateMandatoryCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeUpdateMandatory(this);
            }
            finally
            {
                this.updateMandatoryCallStack.Pop();
            }
        }

        /// <summary>
        /// Makes the name, CRM version and API URL controls mandatory while the current tab is Edit
        /// and optional on every other tab. Both next and back call it after the base move, so it
        /// acts on whatever tab those leave current.
        /// </summary>
        public void updateMandatoryImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::updateMandatory", 150);
                if ((updateMandatoryPreHandler != null) || (updateMandatoryPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (updateMandatoryPreHandler != null)
                    {
                        updateMandatoryPreHandler(__xppPrePostArgs);
                    }
                }

                FormRun _formRun = this.formRun;
                // The controls are found by their design names on each call. Renaming any of these
                // three controls in the form design breaks this lookup.
                FormStringControl nameControl = (FormStringControl) _formRun.design().controlName("FormGroupControl1_NameT");
                FormStringControl versionControl = (FormStringControl) _formRun.design().controlName("crmGrp_CRMVersion");
                FormStringControl apiUrlControl = (FormStringControl) _formRun.design().controlName("crmGrp_CRMApiUrl");
                if (this.curTab() == Tab_Edit)
                {
                    nameControl.mandatory(CastHelper.ToBoolean(1));
                    versionControl.mandatory(CastHelper.ToBoolean(1));
                    apiUrlControl.mandatory(CastHelper.ToBoolean(1));
                }
                else
                {
                    nameControl.mandatory(CastHelper.ToBoolean(0));
                    versionControl.mandatory(CastHelper.ToBoolean(0));
                    apiUrlControl.mandatory(CastHelper.ToBoolean(0));
                }

                if (updateMandatoryPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateMandatoryPostHandler(__xppPrePostArgs);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::updateMandatory", 150);
            }

        }

        /// <summary>
        /// Entry for next; the overrides of next and back are where updateMandatory gets called.
        /// </summary>
        [DebuggerHidden]
        public override void next()
        {
            try
            {
                if (this.nextCallStack == null) this.nextCallStack = new Stack<int>();
                this.nextCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeNext(this);
            }
            finally
            {
                this.nextCallStack.Pop();
            }
        }

        /// <summary>
        /// The order matters. UpdateTab refreshes the Next/Finish flags before base.next runs.
        /// curTab() is read before base.next, so the connection check fires when leaving Edit.
        /// updateMandatory runs last, once the move has happened. If base.next came first, the
        /// check would test the tab being entered instead.
        /// </summary>
        public void nextImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::next", 167);
                if ((nextPreHandler != null) || (nextPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (nextPreHandler != null)
                    {
                        nextPreHandler(__xppPrePostArgs);
                    }
                }

                this.UpdateTab();
                // Both conditions are needed. FormRunInterface may be null, and
                // ValidateCRMConnection is called only on the Edit tab.
                if (TrueFalseHelper.TrueFalse(this.FormRunInterface) && (this.curTab() == Tab_Edit))
                {
                    this.FormRunInterface.ValidateCRMConnection();
                }

                base.next();
                this.updateMandatory();
                if (nextPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    nextPostHandler(__xppPrePostArgs);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::next", 167);
            }

        }

        /// <summary>
        /// Entry for SetupNavigation, which sets the starting button state that UpdateTab later
        /// refines.
        /// </summary>
        [DebuggerHidden]
        public override void SetupNavigation()
        {
            try
            {
                if (this.SetupNavigationCallStack == null) this.SetupNavigationCallStack = new Stack<int>();
                this.SetupNavigationCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeSetupNavigation(this);
            }
            finally
            {
                this.SetupNavigationCallStack.Pop();
            }
        }

        /// <summary>
        /// Sets the initial table. Welcome gets Next only. LinkType and Consent get Next and Back.
        /// AppReg and Edit get Back only until UpdateTab enables their Next. Solution and Complete
        /// get Back and Finish. Because UpdateTab leaves Welcome's flags and Consent's flags alone,
        /// the values set here stay for those two tabs.
        /// </summary>
        public void SetupNavigationImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::SetupNavigation", 198);
                if ((SetupNavigationPreHandler != null) || (SetupNavigationPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (SetupNavigationPreHandler != null)
                    {
                        SetupNavigationPreHandler(__xppPrePostArgs);
                    }
                }

                this.nextEnabled[Tab_Welcome, false] = true;
                this.backEnabled[Tab_Welcome, false] = false;
                this.finishEnabled[Tab_Welcome, false] = false;
                this.nextEnabled[Tab_LinkType, false] = true;
                this.backEnabled[Tab_LinkType, false] = true;
                this.finishEnabled[Tab_LinkType, false] = false;
                this.nextEnabled[Tab_AppReg, false] = false;
                this.backEnabled[Tab_AppReg, false] = true;
                this.finishEnabled[Tab_AppReg, false] = false;
                this.nextEnabled[Tab_Consent, false] = true;
                this.backEnabled[Tab_Consent, false] = true;
                this.finishEnabled[Tab_Consent, false] = false;
                this.nextEnabled[Tab_Edit, false] = false;
                this.backEnabled[Tab_Edit, false] = true;
                this.finishEnabled[Tab_Edit, false] = false;
                this.nextEnabled[Tab_Solution, false] = false;
                this.backEnabled[Tab_Solution, false] = true;
                this.finishEnabled[Tab_Solution, false] = true;
                this.nextEnabled[Tab_Complete, false] = false;
                this.backEnabled[Tab_Complete, false] = true;
                this.finishEnabled[Tab_Complete, false] = true;
                if (SetupNavigationPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SetupNavigationPostHandler(__xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::SetupNavigation", 198);
            }
        }

        [DebuggerHidden]
        public override bool validate()
        {
            try
            {
                if (this.validateCallStack == null) this.validateCallStack = new Stack<int>();
                this.validateCallStack.Push(0);
                return LACCRMInstanceWizardCoCHelper.InvokeValidate(this);
            }
            finally
            {
                this.validateCallStack.Pop();
            }
        }

        /// <summary>
        /// Has no checks of its own: the result is true unless a post handler returns something
        /// else.
        /// </summary>
        public bool validateImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::validate", 203);
                if ((validatePreHandler != null) || (validatePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (validatePreHandler != null)
                    {
                        validatePreHandler(args);
                    }
                }

                retVal = true;
                if (validatePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    validatePostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::validate", 203);
            }

            return retVal;
        }

        /// <summary>
        /// Static and marked new, so it hides the base class's static description rather than
        /// overriding it. Dispatch uses the session-scoped descriptionCallStack.
        /// </summary>
        [DebuggerHidden]
        public static new string description()
        {
            try
            {
                if (descriptionCallStack == null) descriptionCallStack = new Stack<int>();
                descriptionCallStack.Push(0);
                return LACCRMInstanceWizardCoCHelper.InvokeDescription(null);
            }
            finally
            {
                descriptionCallStack.Pop();
            }
        }

        /// <summary>
        /// The text comes from a label lookup in the LCM label file. A post handler may replace the
        /// looked-up string.
        /// </summary>
        public static string descriptionImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            __InitStaticFields();
            string retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::description", 208);
                if ((descriptionPreHandler != null) || (descriptionPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (descriptionPreHandler != null)
                    {
                        descriptionPreHandler(args);
                    }
                }

                retVal = LabelHelper.GetLabel("LCM", "@LCM68");
                if (descriptionPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    descriptionPostHandler(args);
                    retVal = CastHelper.ObjectToString(args.getReturnValue());
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::description", 208);
            }

            return retVal;
        }

        /// <summary>
        /// Entry for back; uses the same push/dispatch/pop pattern with backCallStack.
        /// </summary>
        [DebuggerHidden]
        public override void back()
        {
            try
            {
                if (this.backCallStack == null) this.backCallStack = new Stack<int>();
                this.backCallStack.Push(0);
                LACCRMInstanceWizardCoCHelper.InvokeBack(this);
            }
            finally
            {
                this.backCallStack.Pop();
            }
        }

        /// <summary>
        /// Moves back and then resets the mandatory flags for the tab now current. Unlike nextImpl
        /// it neither recomputes button state through UpdateTab nor checks the CRM connection.
        /// </summary>
        public void backImpl()
        {
            XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::back", 217);
                if ((backPreHandler != null) || (backPostHandler != null))
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (backPreHandler != null)
                    {
                        backPreHandler(__xppPrePostArgs);
                    }
                }

                base.back();
                this.updateMandatory();
                if (backPostHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    backPostHandler(__xppPrePostArgs);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMInstanceWizard.xpp", @"Dynamics.AX.Application.LACCRMInstanceWizard::back", 217);
            }

        }

        /// <summary>
        /// Session-scoped stack for construct, in slot 2. Each get and set first makes sure the
        /// session flag is initialised.
        /// </summary>
        public static System.Collections.Generic.Stack<int> constructCallStack
        {
            get
            {
                __InitStaticFields();
                return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 2), value);
            }
        }

        /// <summary>
        /// Session-scoped stack for main, in slot 3; accessed the same way as constructCallStack.
        /// </summary>
        public static System.Collections.Generic.Stack<int> mainCallStack
        {
            get
            {
                __InitStaticFields();
                return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 3));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 3), value);
            }
        }

        /// <summary>
        /// Session-scoped stack for description, in slot 4.
        /// </summary>
        public static System.Collections.Generic.Stack<int> descriptionCallStack
        {
            get
            {
                __InitStaticFields();
                return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 4));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACCRMInstanceWizard).TypeHandle.Value, 4), value);
            }
        }

        /// <summary>
        /// Lets a debugger show the extension objects attached to this instance; it plays no part
        /// in dispatch.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [DebuggerHidden]
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMInstanceWizard), this);
            }
        }

        /// <summary>
        /// Holds the extension chains. For each instance method, a list of delegates is paired with
        /// a list of types, and entry i of the type list names the class that delegate i applies
        /// to. The static methods construct, main and description have delegate lists only, so they
        /// skip the type filter. All the lists are static, so every instance in the process shares
        /// them.
        /// </summary>
        public class LACCRMInstanceWizardCoCHelper
        {
            public static List<FormnameDelegate> formnameList = new List<FormnameDelegate>();
            public static List<Type> formnameTypeList = new List<Type>();
            public static List<FinishDelegate> finishList = new List<FinishDelegate>();
            public static List<Type> finishTypeList = new List<Type>();
            public static List<InitDelegate> initList = new List<InitDelegate>();
            public static List<Type> initTypeList = new List<Type>();
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>();
            public static List<MainDelegate> mainList = new List<MainDelegate>();
            public static List<UpdateTabDelegate> UpdateTabList = new List<UpdateTabDelegate>();
            public static List<Type> UpdateTabTypeList = new List<Type>();
            public static List<UpdateMandatoryDelegate> updateMandatoryList = new List<UpdateMandatoryDelegate>();
            public static List<Type> updateMandatoryTypeList = new List<Type>();
            public static List<NextDelegate> nextList = new List<NextDelegate>();
            public static List<Type> nextTypeList = new List<Type>();
            public static List<SetupNavigationDelegate> SetupNavigationList = new List<SetupNavigationDelegate>();
            public static List<Type> SetupNavigationTypeList = new List<Type>();
            public static List<ValidateDelegate> validateList = new List<ValidateDelegate>();
            public static List<Type> validateTypeList = new List<Type>();
            public static List<DescriptionDelegate> descriptionList = new List<DescriptionDelegate>();
            public static List<BackDelegate> backList = new List<BackDelegate>();
            public static List<Type> backTypeList = new List<Type>();

            /// <summary>
            /// Starts from the index in the top frame and skips each delegate whose type is neither
            /// the instance's type nor a base of it. It then stores the index after the chosen
            /// delegate and calls that delegate. Example: types [A, LACCRMInstanceWizard, B], plain
            /// instance, frame 0. Index 0 is skipped, delegate 1 runs, and the frame becomes 2. If
            /// the helper is entered again on that frame, index 2 is skipped, the frame becomes 3,
            /// and formnameImpl runs. If the type list is shorter than the delegate list, the loop
            /// stops at its end and that delegate runs unfiltered.
            /// </summary>
            [DebuggerHidden]
            public static string InvokeFormname(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.formnameCallStack;
                if (stack != null && formnameList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < formnameList.Count)
                    {
                        while (index < formnameTypeList.Count
                            && !(instance.GetType().Equals(formnameTypeList[index]) || instance.GetType().IsSubclassOf(formnameTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < formnameList.Count)
                        {
                            stack.Push(index + 1);
                            return formnameList[index](instance);
                        }
                        stack.Push(index);
                    }
                }
                // Reached when the stack is missing or empty, when the index is already past the
                // delegate list, or when no delegate matched. In the last case the frame was left
                // at the end of the list so later re-entries go straight here.
                return instance.formnameImpl();
            }

            /// <summary>
            /// Same search as InvokeFormname over finishList. The return after the delegate call
            /// stops finishImpl from also running in that call.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeFinish(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.finishCallStack;
                if (stack != null && finishList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < finishList.Count)
                    {
                        while (index < finishTypeList.Count
                            && !(instance.GetType().Equals(finishTypeList[index]) || instance.GetType().IsSubclassOf(finishTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < finishList.Count)
                        {
                            stack.Push(index + 1);
                            finishList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.finishImpl();
            }

            /// <summary>
            /// Same search over initList. A matching delegate's boolean is returned directly, so
            /// whether initImpl runs at all depends on that delegate.
            /// </summary>
            [DebuggerHidden]
            public static bool InvokeInit(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.initCallStack;
                if (stack != null && initList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < initList.Count)
                    {
                        while (index < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < initList.Count)
                        {
                            stack.Push(index + 1);
                            return initList[index](instance);
                        }
                        stack.Push(index);
                    }
                }
                return instance.initImpl();
            }

            /// <summary>
            /// There is no instance and no type list, so the delegate at the frame's index runs
            /// unfiltered and the frame advances by one. Example: two delegates, frame 0: delegate
            /// 0 runs and the frame becomes 1. When the index reaches the count, constructImpl
            /// runs.
            /// </summary>
            [DebuggerHidden]
            public static LACCRMInstanceWizard InvokeConstruct(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = LACCRMInstanceWizard.constructCallStack;
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        stack.Pop();
                        stack.Push(index + 1);
                        return constructList[index]();
                    }
                }
                return LACCRMInstanceWizard.constructImpl();
            }

            /// <summary>
            /// Same unfiltered walk as InvokeConstruct over mainList, using the session main stack.
            /// The delegate receives args unchanged.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeMain(LACCRMInstanceWizard instance, Args args)
            {
                Stack<int> stack = LACCRMInstanceWizard.mainCallStack;
                if (stack != null && mainList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < mainList.Count)
                    {
                        stack.Pop();
                        stack.Push(index + 1);
                        mainList[index](args);
                        return;
                    }
                }
                LACCRMInstanceWizard.mainImpl(args);
            }

            /// <summary>
            /// Same type-filtered search over UpdateTabList. It is reached from nextImpl too, so
            /// the chain runs on every Next as well as on direct calls.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeUpdateTab(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.UpdateTabCallStack;
                if (stack != null && UpdateTabList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < UpdateTabList.Count)
                    {
                        while (index < UpdateTabTypeList.Count
                            && !(instance.GetType().Equals(UpdateTabTypeList[index]) || instance.GetType().IsSubclassOf(UpdateTabTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < UpdateTabList.Count)
                        {
                            stack.Push(index + 1);
                            UpdateTabList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.UpdateTabImpl();
            }

            /// <summary>
            /// Same type-filtered search over updateMandatoryList. It is entered from both nextImpl
            /// and backImpl after the tab moves.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeUpdateMandatory(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.updateMandatoryCallStack;
                if (stack != null && updateMandatoryList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < updateMandatoryList.Count)
                    {
                        while (index < updateMandatoryTypeList.Count
                            && !(instance.GetType().Equals(updateMandatoryTypeList[index]) || instance.GetType().IsSubclassOf(updateMandatoryTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < updateMandatoryList.Count)
                        {
                            stack.Push(index + 1);
                            updateMandatoryList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.updateMandatoryImpl();
            }

            /// <summary>
            /// Same type-filtered search over nextList. A matching delegate replaces nextImpl for
            /// this step of the chain, so the UpdateTab, connection-check and updateMandatory
            /// sequence runs only if the chain reaches nextImpl.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeNext(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.nextCallStack;
                if (stack != null && nextList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < nextList.Count)
                    {
                        while (index < nextTypeList.Count
                            && !(instance.GetType().Equals(nextTypeList[index]) || instance.GetType().IsSubclassOf(nextTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < nextList.Count)
                        {
                            stack.Push(index + 1);
                            nextList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.nextImpl();
            }

            /// <summary>
            /// Same type-filtered search over SetupNavigationList, ending in SetupNavigationImpl
            /// and its initial button table.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeSetupNavigation(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.SetupNavigationCallStack;
                if (stack != null && SetupNavigationList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < SetupNavigationList.Count)
                    {
                        while (index < SetupNavigationTypeList.Count
                            && !(instance.GetType().Equals(SetupNavigationTypeList[index]) || instance.GetType().IsSubclassOf(SetupNavigationTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < SetupNavigationList.Count)
                        {
                            stack.Push(index + 1);
                            SetupNavigationList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.SetupNavigationImpl();
            }

            /// <summary>
            /// Same type-filtered search over validateList. A delegate's boolean is returned
            /// directly instead of validateImpl's default true.
            /// </summary>
            [DebuggerHidden]
            public static bool InvokeValidate(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.validateCallStack;
                if (stack != null && validateList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < validateList.Count)
                    {
                        while (index < validateTypeList.Count
                            && !(instance.GetType().Equals(validateTypeList[index]) || instance.GetType().IsSubclassOf(validateTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < validateList.Count)
                        {
                            stack.Push(index + 1);
                            return validateList[index](instance);
                        }
                        stack.Push(index);
                    }
                }
                return instance.validateImpl();
            }

            /// <summary>
            /// Same unfiltered walk as InvokeConstruct, driven by the session description stack,
            /// and ending in descriptionImpl's label lookup.
            /// </summary>
            [DebuggerHidden]
            public static string InvokeDescription(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = LACCRMInstanceWizard.descriptionCallStack;
                if (stack != null && descriptionList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < descriptionList.Count)
                    {
                        stack.Pop();
                        stack.Push(index + 1);
                        return descriptionList[index]();
                    }
                }
                return LACCRMInstanceWizard.descriptionImpl();
            }

            /// <summary>
            /// Same type-filtered search over backList, ending in backImpl.
            /// </summary>
            [DebuggerHidden]
            public static void InvokeBack(LACCRMInstanceWizard instance)
            {
                Stack<int> stack = instance.backCallStack;
                if (stack != null && backList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < backList.Count)
                    {
                        while (index < backTypeList.Count
                            && !(instance.GetType().Equals(backTypeList[index]) || instance.GetType().IsSubclassOf(backTypeList[index])))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < backList.Count)
                        {
                            stack.Push(index + 1);
                            backList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.backImpl();
            }
        }
        /// <summary>
        /// Delegate types for the chain lists. Instance-method delegates take the wizard as their
        /// only parameter. The construct and description delegates take nothing, and the main
        /// delegate takes the Args. Each delegate returns what its method returns.
        /// </summary>
        public delegate void SetupNavigationDelegate(LACCRMInstanceWizard instance);
        public delegate void UpdateTabDelegate(LACCRMInstanceWizard instance);
        public delegate void BackDelegate(LACCRMInstanceWizard instance);
        public delegate LACCRMInstanceWizard ConstructDelegate();
        public delegate string DescriptionDelegate();
        public delegate void FinishDelegate(LACCRMInstanceWizard instance);
        public delegate string FormnameDelegate(LACCRMInstanceWizard instance);
        public delegate bool InitDelegate(LACCRMInstanceWizard instance);
        public delegate void MainDelegate(Args args);
        public delegate void NextDelegate(LACCRMInstanceWizard instance);
        public delegate void UpdateMandatoryDelegate(LACCRMInstanceWizard instance);
        public delegate bool ValidateDelegate(LACCRMInstanceWizard instance);

    }
}
