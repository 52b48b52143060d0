// Stand-in for the ERP host's start-up: it loads the application's module and prepares the session.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Marks a static method (Assembly module, string[] args) that the host runs when it loads the module.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class HostStartupAttribute : Attribute { }

    public static class HostStart
    {
        private static bool loaded;

        /// <summary>Loads the module once: its types become the host's classes, tables and forms.</summary>
        public static void Load(Assembly module, string[] args)
        {
            if (loaded) return;
            loaded = true;
            foreach (var m in typeof(HostStart).Assembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                         .Where(m => m.GetCustomAttribute<HostStartupAttribute>() != null))
                m.Invoke(null, new object[] { module, args });
        }
    }
}
