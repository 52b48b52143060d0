namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The processing of a report run's output for one destination after the run: the report, the data the run
    /// was evaluated against, and the destination.
    /// </summary>
    public class LACXmlPostProcessing : XppObjectBase
    {
        private LACReport report;
        private LACReportContractData contractData;
        private LACDestinationSettings destination;

        public static LACXmlPostProcessing newPostProcessing(LACReport _report, LACReportContractData _contractData, LACDestinationSettings _destination)
        {
            LACXmlPostProcessing postProcessing = new LACXmlPostProcessing();
            postProcessing.report = _report;
            postProcessing.contractData = _contractData;
            postProcessing.destination = _destination;
            return postProcessing;
        }

        public LACReport parmLACReport()
        {
            return this.report;
        }

        public LACReportContractData reportContractData()
        {
            return this.contractData;
        }

        public LACDestinationSettings currentDestination()
        {
            return this.destination;
        }
    }
}
