// Stand-in for the ERP host's start-up: it loads the application's module and prepares the session.
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class HostStart
    {
        /// <summary>Loads the module: its types become the host's classes, tables and forms.</summary>
        public static void Load(Assembly module, string[] args)
        {
            Loaded(module, args);
        }

        /// <summary>What later parts of the host do at start (event handlers, servers).</summary>
        static partial void Loaded(Assembly module, string[] args);
    }
}
