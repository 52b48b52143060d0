namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Runs a report setup: started with the report (Args.record) and the archive form context it runs in
    /// (Args.caller), it holds the print settings and the run data contract with the run parameters.
    /// </summary>
    public class LACRunController : LACRunQueryServiceController
    {
        private Args args;
        private bool showDialog;
        private SrsPrintDestinationSettings printSettings = new SrsPrintDestinationSettings();
        private LACRunDataContract runDataContract = new LACRunDataContract();

        /// <summary>
        /// A controller for the report and caller that the Args give; the dialog shows when asked for.
        /// </summary>
        public static LACRunController newFromArgs(Args _args, bool _showDialog)
        {
            LACRunController controller = new LACRunController();
            controller.args = _args;
            controller.showDialog = _showDialog;
            return controller;
        }

        public LACReport parmReport()
        {
            return (LACReport)this.args.record();
        }

        public LACArchiveFormContext parmArchiveFormContext()
        {
            return this.args.caller() as LACArchiveFormContext;
        }

        public SrsPrintDestinationSettings parmPrintSettings()
        {
            return this.printSettings;
        }

        public LACRunDataContract parmLACRunDataContract()
        {
            return this.runDataContract;
        }
    }
}
