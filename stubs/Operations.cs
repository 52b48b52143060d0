// Stand-in for the ERP host's operation framework: the controller that starts an operation (its dialog, then its
// run), the dialog builder base, the run dialog (Dialog, its form and design with the dialog size and caption) and
// the template form the dialog runs in, with OK and Cancel.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Starts an operation: shows its dialog when asked, and runs the operation unless the user cancels.</summary>
    public class SysOperationController : XppObjectBase
    {
        private bool showDialog = true;

        public bool parmShowDialog() => showDialog;
        public bool parmShowDialog(bool value) => showDialog = value;

        public virtual void startOperation()
        {
            if (prompt()) run();
        }

        /// <summary>Builds the dialog with the controller's builder and shows it; true when the user presses OK (or no dialog shows).</summary>
        public virtual bool prompt()
        {
            if (!showDialog) return true;
            SysOperationUIBuilder builder = uiBuilder();
            builder.build();
            return builder.dialog().run();
        }

        /// <summary>The builder of the operation's dialog.</summary>
        protected virtual SysOperationUIBuilder uiBuilder()
        {
            var builder = new SysOperationUIBuilder();
            builder.controller(this);
            return builder;
        }

        /// <summary>The operation itself.</summary>
        public virtual void run() { }
    }

    /// <summary>Builds an operation's dialog.</summary>
    public class SysOperationUIBuilder : XppObjectBase
    {
        private Dialog dialogValue;
        private SysOperationController controllerValue;

        public Dialog dialog() => dialogValue;
        public SysOperationController controller() => controllerValue;
        public SysOperationController controller(SysOperationController value) => controllerValue = value;

        public virtual void build() => dialogValue = new Dialog();
    }

    /// <summary>A run dialog: its form, whose design the builder fills, runs in the operation template form.</summary>
    public class Dialog : XppObjectBase
    {
        private readonly SysOperationTemplateForm templateForm = new SysOperationTemplateForm();
        private readonly Form dialogForm;

        public Dialog()
        {
            templateForm.args(new Args("SysOperationTemplateForm"));
            dialogForm = new Form(templateForm);
        }

        public Form form() => dialogForm;

        /// <summary>Shows the dialog until the user closes it; true when closed with OK.</summary>
        public bool run()
        {
            templateForm.init();
            templateForm.run();
            templateForm.wait();
            return templateForm.closedOk();
        }
    }

    /// <summary>The form an operation's dialog runs in: the built design, with OK and Cancel.</summary>
    public class SysOperationTemplateForm : FormRun
    {
        protected override void buildDesign(FormDesign _design)
        {
            _design.addControl(FormControlType.Button, "OkButton").Clicked = closeOk;
            _design.addControl(FormControlType.Button, "CancelButton").Clicked = closeCancel;
        }
    }

    /// <summary>The build form of a dialog: its design is the design of the form the dialog runs in.</summary>
    public partial class Form
    {
        private readonly FormRun formRun;

        public Form(FormRun _formRun) { formRun = _formRun; }

        public FormDesign design() => formRun.design();
    }

    public partial class FormDesign
    {
        private int size;
        private string captionText = "";

        public int dialogSize(int value) => size = value;
        public string caption(string value) => captionText = value ?? "";

        /// <summary>What the host shows after the form's name: its caption and dialog size, where set.</summary>
        internal string Heading() => (captionText == "" ? "" : ": " + captionText) + (size == 0 ? "" : " (dialog size " + size + ")");
    }
}
