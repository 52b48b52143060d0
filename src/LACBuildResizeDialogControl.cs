using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    [FormDesignControlAttribute("LAC Resize Dialog")]
    public class LACBuildResizeDialogControl : FormBuildControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACBuildResizeDialogControlId;
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACBuildResizeDialogControl), this);
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        [DebuggerHidden]
        public LACBuildResizeDialogControl()
        {
        }


        [GeneratedCode("xppc", "7.0.0.0")]
        static LACBuildResizeDialogControl()
        {
            try
            {
                __k_LACBuildResizeDialogControlId = PredefinedFunctions.ClassName2Id("LACBuildResizeDialogControl");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        public override int handle()
        {
            return __k_LACBuildResizeDialogControlId;
        }
        public LACBuildResizeDialogControl(FormContainer _container)
        : base(_container)
        {
        }
        public class LACBuildResizeDialogControlCoCHelper
        {
            static LACBuildResizeDialogControlCoCHelper()
            {
            }
        }
    }
}
