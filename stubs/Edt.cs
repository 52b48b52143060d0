// Stand-in for the ERP host's extended data types (EDTs): the string length of each EDT that src names,
// host EDTs and the project's own alike. A value given to a string EDT is cut to the EDT's length;
// 0 means no limit; an EDT missing from the table is not cut. Also the empty container, and the kernel's
// try-block helpers that the compiled code's exception blocks call.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class EdtHelper
    {
        /// <summary>String lengths by EDT name. Own EDTs that are compared with host EDTs have their lengths.</summary>
        public static readonly Dictionary<string, int> StringLengths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            // host EDTs
            { "CompanyId", 4 }, { "FormControlName", 40 }, { "FormName", 40 }, { "LanguageId", 7 }, { "ParmName", 60 },
            { "Range", 0 }, { "SysAADClientId", 60 }, { "SysAADClientIdName", 60 }, { "SysGuidString", 38 }, { "URL", 255 },
            { "UserId", 20 },
            // own EDTs: a parameter name is kept as LACReportParameterName and looked up as ParmName;
            // a value is kept as LACStrMemo and looked up as Range
            { "LACCRMSetupId", 20 }, { "LACConnectionId", 20 }, { "LACReportName", 60 }, { "LACReportParameterName", 60 },
            { "LACStrMemo", 0 },
        };

        public static string GetEdtStringTruncated(string value, string edtName)
        {
            value = value ?? "";
            return StringLengths.TryGetValue(edtName, out int length) && length > 0 && value.Length > length ? value.Substring(0, length) : value;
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
