// Stand-in for the ERP host's report execution info (SRSReportExecutionInfo): what a report run gave, with the state
// that class extensions keep in it. Only what src calls.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SRSReportExecutionInfo : XppObjectBase
    {
        private bool successful;
        private readonly Dictionary<string, object> extensions = new Dictionary<string, object>();

        public bool parmIsSuccessful() => successful;
        public bool parmIsSuccessful(bool value) => successful = value;

        /// <summary>The state a class extension keeps in the info, by the extension's name.</summary>
        public object extensionState(string name) => extensions.TryGetValue(name, out var state) ? state : null;
        public object extensionState(string name, object state) => extensions[name] = state;
    }
}
