namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Starts the run of a report by its name: the dialog (built by the builder given) and then the run; the
    /// report run controller derives from it.
    /// </summary>
    public class LACRunQueryServiceController : SysOperationController
    {
        private SysOperationUIBuilder runUIBuilder;

        /// <summary>
        /// A run controller for the report of that name; its dialog shows unless it is hidden.
        /// </summary>
        public static LACRunQueryServiceController newReport(string _reportName, bool _hideDialog)
        {
            Args args = new Args();
            args.record(LACReport.find(_reportName));
            return LACRunController.newFromArgs(args, !_hideDialog);
        }

        public LACRunQueryDataContract parmLACRunQueryDataContract()
        {
            return ((LACRunController)this).parmLACRunDataContract();
        }

        public void parmUIBuilder(SysOperationUIBuilder _uiBuilder)
        {
            this.runUIBuilder = _uiBuilder;
        }

        protected override SysOperationUIBuilder uiBuilder()
        {
            return this.runUIBuilder ?? base.uiBuilder();
        }
    }
}
