namespace Dynamics.AX.Application
{
    using System.Text;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Runs a report setup: started with the report (Args.record) and the archive form context it runs in
    /// (Args.caller), it holds the print settings and the run data contract with the run parameters. The run's
    /// execution info goes into the run data contract.
    /// </summary>
    public class LACRunController : LACRunQueryServiceController
    {
        protected Args args;
        protected SrsPrintDestinationSettings printSettings = new SrsPrintDestinationSettings();
        protected LACRunDataContract runDataContract = new LACRunDataContract();

        /// <summary>
        /// A controller for the report and caller that the Args give; the dialog shows when asked for.
        /// </summary>
        public static LACRunController newFromArgs(Args _args, bool _showDialog)
        {
            LACRunController controller = new LACRunController();
            controller.args = _args;
            controller.parmShowDialog(_showDialog);
            return controller;
        }

        public LACReport parmReport()
        {
            return (LACReport)this.args.record();
        }

        public SrsPrintDestinationSettings parmPrintSettings()
        {
            return this.printSettings;
        }

        public LACRunDataContract parmLACRunDataContract()
        {
            return this.runDataContract;
        }

        /// <summary>
        /// Runs the report to the destination of the print settings: the document server renders the report data
        /// (title, report, destination and run parameters) as the report's PDF; the output is then processed for the
        /// destination, which gives the job info. The destination with its output files is the run's result, kept
        /// in the execution info of the run data contract.
        /// </summary>
        public override void run()
        {
            LACReport report = this.parmReport();
            LACDestinationSettings destination = LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(this.printSettings);
            LACReportContractData contractData = LACReportRun.initPrePostProcessing(LACReportContractData.construct(), this.printSettings);
            contractData.parmParametersMap(this.runDataContract.parametersRunMap());
            string runId = System.Guid.NewGuid().ToString("N");
            string title = LACLanguageText.resolveText(report.Title);
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            lines.Add(string.IsNullOrEmpty(title) ? report.ReportName : title);
            lines.Add(PredefinedFunctions.strfmt("Report: %1", new object[] { report.ReportName }));
            lines.Add(PredefinedFunctions.strfmt("Destination: %1", new object[] { Global.enum2Symbol(Global.enumName2Id("LACDestTypes4Print"), (int)destination.destTypes4Print()) }));
            MapEnumerator parameters = this.runDataContract.parametersRunMap().getTextEnumerator();
            while (parameters.Movenext())
            {
                lines.Add(PredefinedFunctions.strfmt("%1: %2", new object[] { parameters.currentKey(), parameters.currentValue() }));
            }
            string fileName = report.ReportName + ".pdf";
            LACAttachmentFile reportFile = LACAttachmentFile.newFile(fileName, "pdf", null);
            reportFile.addLocation(LACServerSymbols.DocumentsConnectionId, DocumentServer.render(runId, fileName, lines.ToArray()));
            destination.outputFileMap().insert(LACFileType.Report, reportFile);
            destination.outputFileMap().insert(LACFileType.LACPdf, reportFile);

            LACJobInfo jobInfo = LACJobInfo.newJobInfo(null);
            jobInfo.createJobInfoFromPostProcessing(LACXmlPostProcessing.newPostProcessing(report, contractData, destination));
            byte[] jobData = Encoding.UTF8.GetBytes(jobInfo.xml());
            LACAttachmentFile jobFile = LACAttachmentFile.newFile(report.ReportName + ".job.xml", "xml", jobData);
            jobFile.addLocation(LACServerSymbols.DocumentsConnectionId, DocumentServer.store(runId, jobFile.fileNameOnly(), jobData));
            destination.outputFileMap().insert(LACFileType.Job, jobFile);

            LACResult result = new LACResult();
            result.destinationSet().add(destination);
            SRSReportExecutionInfo executionInfo = new SRSReportExecutionInfo();
            LACSRSReportExecutionInfo_Extension.parmLACResultSet(executionInfo).add(result);
            executionInfo.parmIsSuccessful(true);
            this.runDataContract.parmReportExecutionInfo(executionInfo);
        }
    }
}
