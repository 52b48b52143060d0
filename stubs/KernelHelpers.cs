// Stand-in for more of the ERP host's X++ runtime kernel: session statics, the empty container, multiplication
// and the label lookup. It is not the host: only the members that src calls.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Static variables of the session; the stand-in's session is the process.</summary>
    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetKey(long typeHandle, int index) => typeHandle + ":" + index;
        public static object GetObjectInSession(string key) { lock (values) return values.TryGetValue(key, out var v) ? v : null; }
        public static void SetObjectInSession(string key, object value) { lock (values) values[key] = value; }
    }

    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }

    public static class MultiplyHelper
    {
        public static long Multiply(long a, long b) => a * b;
    }

    /// <summary>Labels: the host's own (@SYS…) labels have no file here, so an id comes back as itself.</summary>
    public static class LabelHelper
    {
        public static string GetLabel(string file, string id) => id;
    }
}
