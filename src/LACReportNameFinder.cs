namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Finds the report that destination settings belong to.
    /// </summary>
    public class LACReportNameFinder : XppObjectBase
    {
        /// <summary>
        /// Makes the destination settings follow the report's permissions: they are the report's settings.
        /// </summary>
        public static void updatePermissionsFromReport(LACDestinationSettings _destinationSettings, LACReport _report)
        {
            _destinationSettings.reportName(_report.ReportName);
        }
    }
}
