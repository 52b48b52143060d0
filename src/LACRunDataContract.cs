namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data of a report run: the parameters the run is given, and after the run what it gave.
    /// </summary>
    public class LACRunDataContract : LACRunQueryDataContract
    {
        private LACParametersMap parametersMap = new LACParametersMap();
        private SRSReportExecutionInfo executionInfo;

        public LACParametersMap parametersRunMap()
        {
            return this.parametersMap;
        }

        public SRSReportExecutionInfo parmReportExecutionInfo()
        {
            return this.executionInfo;
        }

        public SRSReportExecutionInfo parmReportExecutionInfo(SRSReportExecutionInfo _executionInfo)
        {
            this.executionInfo = _executionInfo;
            return this.executionInfo;
        }
    }
}
