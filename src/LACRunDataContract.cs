namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data of a report run: the parameters the run is given.
    /// </summary>
    public class LACRunDataContract : LACRunQueryDataContract
    {
        private LACParametersMap parametersMap = new LACParametersMap();
        private SRSReportExecutionInfo reportExecutionInfo;

        public LACParametersMap parametersRunMap()
        {
            return this.parametersMap;
        }

        public SRSReportExecutionInfo parmReportExecutionInfo()
        {
            return this.reportExecutionInfo;
        }

        public SRSReportExecutionInfo parmReportExecutionInfo(SRSReportExecutionInfo _reportExecutionInfo)
        {
            this.reportExecutionInfo = _reportExecutionInfo;
            return this.reportExecutionInfo;
        }
    }
}
