namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The module's results of a report run kept in the host's report execution info.
    /// </summary>
    public static class LACSRSReportExecutionInfo_Extension
    {
        private const string StateName = "LACResultSet";

        /// <summary>The results of the run (a set of LACResult), empty until the run adds them.</summary>
        public static Set parmLACResultSet(SRSReportExecutionInfo _this)
        {
            Set results = (Set)_this.extensionState(StateName);
            if (results == null)
            {
                results = new Set(Types.Class);
                _this.extensionState(StateName, results);
            }
            return results;
        }
    }
}
