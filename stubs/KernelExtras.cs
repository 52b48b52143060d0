// Stand-in for more of the ERP host's X++ kernel: the NoYes enum, session statics and the Hookable
// attribute. Only what src calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum NoYes { No = 0, Yes = 1 }

    /// <summary>Static variables kept per session (one session: the process).</summary>
    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetKey(long typeHandle, int index) => typeHandle + "." + index;
        public static object GetObjectInSession(string key) { lock (values) return values.TryGetValue(key, out var v) ? v : null; }
        public static void SetObjectInSession(string key, object value) { lock (values) values[key] = value; }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class HookableAttribute : Attribute
    {
        public HookableAttribute() { }
        public HookableAttribute(bool hookable) { }
    }
}
