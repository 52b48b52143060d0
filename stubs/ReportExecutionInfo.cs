// Stand-in for the ERP host's report execution info (SRSReportExecutionInfo): whether a report run succeeded.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SRSReportExecutionInfo : XppObjectBase
    {
        private bool isSuccessful;

        public bool parmIsSuccessful() => isSuccessful;
    }
}
