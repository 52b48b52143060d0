namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class LACCRMRunQueryUIBuilder : LACRunQueryUIBuilder
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMRunQueryUIBuilderId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate BuildPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate BuildPostHandler;

        [System.Diagnostics.DebuggerHidden()]
        public LACCRMRunQueryUIBuilder()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMRunQueryUIBuilder()
        {
            try
            {
                __k_LACCRMRunQueryUIBuilderId = PredefinedFunctions.ClassName2Id(@"LACCRMRunQueryUIBuilder");
            }
            catch (Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_LACCRMRunQueryUIBuilderId;
        }

    #region NewMethods
        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type __type)
        {
            return object.ReferenceEquals(__type, typeof(LACCRMRunQueryUIBuilder));
        }

        private System.Collections.Generic.Stack<int> buildCallStack;

        [System.Diagnostics.DebuggerHidden()]
        public override void build()
        {
            try
            {
                if (buildCallStack == null)
                    buildCallStack = new System.Collections.Generic.Stack<int>();

                buildCallStack.Push(0);
                LACCRMRunQueryUIBuilderCoCHelper.invokeBuild(this);
            }
            finally
            {
                buildCallStack.Pop();
            }
        }

        public void buildCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventHandlerArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMRunQueryUIBuilder.xpp", @"Dynamics.AX.Application.LACCRMRunQueryUIBuilder::build", 12u);
                if ((! System.Object.ReferenceEquals(LACCRMRunQueryUIBuilder.BuildPreHandler, null) || ! System.Object.ReferenceEquals(LACCRMRunQueryUIBuilder.BuildPostHandler, null)))
                {
                    xppEventHandlerArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((! System.Object.ReferenceEquals(LACCRMRunQueryUIBuilder.BuildPreHandler, null)))
                    {
                        LACCRMRunQueryUIBuilder.BuildPreHandler(xppEventHandlerArgs);
                    }
                }
                base.build();
                Form form = (Form)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(this.dialog(), @"form", new object[0]);
                form.design().dialogSize(3);
                form.design().addControlEx(@"LACResizeDialogControl", LACUtils.newFormControlName(form, @"LACResizeDialogControl"));

                if (! System.Object.ReferenceEquals(LACCRMRunQueryUIBuilder.BuildPostHandler, null))
                {
                    xppEventHandlerArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMRunQueryUIBuilder.BuildPostHandler(xppEventHandlerArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMRunQueryUIBuilder.xpp", @"Dynamics.AX.Application.LACCRMRunQueryUIBuilder::build", 12u);
            }
        }

        public LACCRMRunQueryUIBuilder(Microsoft.Dynamics.Ax.Xpp.XppObjectBase _parent , @SysOperationController _controller , string _package)
            : base(_parent , _controller , _package)
        {
            if ( __shouldCallNew(typeof(Dynamics.AX.Application.LACCRMRunQueryUIBuilder)))
            {
                base.@new(_parent , _controller , _package);
            }
        }
    #endregion

    #region ExtensionCenter
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMRunQueryUIBuilder), this);
            }
        }
    #endregion

        public class LACCRMRunQueryUIBuilderCoCHelper
        {
            public static System.Collections.Generic.List<LACCRMRunQueryUIBuilder.BuildDelegate> buildList = new System.Collections.Generic.List<LACCRMRunQueryUIBuilder.BuildDelegate>();

            public static System.Collections.Generic.List<System.Type> buildTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static void invokeBuild(LACCRMRunQueryUIBuilder instance)
            {
                System.Collections.Generic.Stack<int> jumpStack = instance.buildCallStack;

                if (jumpStack != null && buildList != null && jumpStack.Count != 0)
                {
                    int index = jumpStack.Peek();
                    if (index < buildList.Count)
                    {
                        while (index < buildTypeList.Count
                            && !(instance.GetType().Equals(buildTypeList[index]) || instance.GetType().IsSubclassOf(buildTypeList[index])))
                        {
                            ++index;
                        }

                        if (index < buildList.Count)
                        {
                            LACCRMRunQueryUIBuilder.BuildDelegate next = buildList[index];
                            jumpStack.Pop();
                            jumpStack.Push(index + 1);

                            next(instance);
                            return;
                        }

                        jumpStack.Pop();
                        jumpStack.Push(index);
                    }
                }

                instance.buildCore();
            }
        }

        public delegate void BuildDelegate(LACCRMRunQueryUIBuilder instance);
    }
}
