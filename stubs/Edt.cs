// Stand-in for the ERP host's extended data types (the string lengths of the EDTs src names), the empty
// container, and the kernel's try-block helpers that the compiled code's exception blocks call.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class EdtHelper
    {
        private static readonly Dictionary<string, int> lengths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            ["URL"] = 255, ["SysAADClientId"] = 60, ["SysAADClientIdName"] = 60, ["UserId"] = 20, ["FormControlName"] = 40,
        };

        /// <summary>The text cut to the EDT's string length (an EDT not listed here is not cut).</summary>
        public static string GetEdtStringTruncated(string value, string edt)
        {
            value = value ?? "";
            return lengths.TryGetValue(edt, out int length) && value.Length > length ? value.Substring(0, length) : value;
        }
    }

    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>Starts a try block: gives the try-block level it started at (0: no outer try block).</summary>
        public static int TryStart(ref nint funcName) => TryBlockLevelCount();
        public static void delprefix(nint funcName) { }
    }
}
