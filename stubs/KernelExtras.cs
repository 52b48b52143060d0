// Stand-in for more of the ERP host's X++ kernel: the NoYes enum, session statics, the Hookable
// attribute, and the console's reading of a JSON object as a Map. Only what src calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json.Linq;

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

    public static class MapValues
    {
        /// <summary>The console gives a JSON object for a Map parameter as a Map of texts.</summary>
        [HostStartup]
        private static void AddConverter(Assembly module, string[] args)
            => HostValues.Converters.Add((token, type) =>
            {
                if (type != typeof(Map) || !(token is JObject json)) return null;
                var map = new Map(Types.String, Types.String);
                foreach (var p in json.Properties()) map.insert(p.Name, (string)p.Value);
                return map;
            });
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
