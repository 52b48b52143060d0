// Stand-in for the ERP host's application class Global and its infolog: messages go to an in-memory log
// that the host console prints. It is not the host: only the members that src calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>X++ exception kinds.</summary>
    public enum ExceptionType { Info = 0, Warning = 1, Error = 3 }

    /// <summary>An X++ throw of an exception kind.</summary>
    public class ErrorException : System.Exception
    {
        public readonly int Kind;
        public ErrorException(int kind, string message) : base(message) { Kind = kind; }
    }

    /// <summary>A break (the user stopped the run).</summary>
    public class BreakException : System.Exception { }

    public static class XppExceptions
    {
        public static System.Exception Throw(int kind) => new ErrorException(kind, Infolog.Lines.Count > 0 ? Infolog.Lines.Last().Text : "");
    }

    /// <summary>The session's infolog.</summary>
    public static class Infolog
    {
        public static readonly List<(ExceptionType Kind, string Text)> Lines = new List<(ExceptionType, string)>();
        public static ExceptionType Add(ExceptionType kind, string text) { Lines.Add((kind, text ?? "")); return kind; }
    }

    /// <summary>The host's types by name: classes, tables, forms and enums of the loaded application, and the kernel's NoYes.</summary>
    public static class HostTypes
    {
        private static readonly Dictionary<string, Type> cache = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The class, table or enum of that name; with form true, the form of that name.</summary>
        public static Type Find(string name, bool form = false)
        {
            lock (cache)
            {
                string key = (form ? "form:" : "") + name;
                if (cache.TryGetValue(key, out var t)) return t;
                t = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
                    .FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase)
                                         && (form ? x.Namespace == "Dynamics.AX.Application.Forms" : x.Namespace == "Dynamics.AX.Application"));
                if (t == null && !form) t = Find(name, true);
                if (t == null && !form && name.Equals(nameof(NoYes), StringComparison.OrdinalIgnoreCase)) t = typeof(NoYes);
                if (t != null) cache[key] = t;
                return t;
            }
        }

        public static Type FindById(int id) => Find(Ids.Name(id));
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SysEntryPointAttribute : Attribute
    {
        public SysEntryPointAttribute() { }
        public SysEntryPointAttribute(bool checkRights) { }
    }
}

namespace Dynamics.AX.Application
{
    public class Global
    {
        public static ExceptionType error(string text) => Infolog.Add(ExceptionType.Error, text);
        public static ExceptionType warning(string text) => Infolog.Add(ExceptionType.Warning, text);
        public static ExceptionType info(string text) => Infolog.Add(ExceptionType.Info, text);
        public static bool checkFailed(string text) { error(text); return false; }
        public static int infologLine() => Infolog.Lines.Count;
        public static string clr2XppStr(string s) => s ?? "";
        public static string strMin() => "";
        public static string strReplace(string s, string from, string to) => string.IsNullOrEmpty(from) ? s ?? "" : (s ?? "").Replace(from, to ?? "");

        /// <summary>Splits text at the separator into a container; numbers stay texts when convertNumericToInt is false.</summary>
        public static object[] str2con(string s, string separator, bool convertNumericToInt = true)
            => (s ?? "").Split(new[] { separator }, StringSplitOptions.None)
                .Select(p => convertNumericToInt && int.TryParse(p, out int n) ? (object)n : p).ToArray();

        public static int className2Id(string name) => PredefinedFunctions.ClassName2Id(name);
        public static int enumName2Id(string name) => PredefinedFunctions.ClassName2Id(name);

        public static string enum2Symbol(int enumId, int value)
        {
            var type = HostTypes.FindById(enumId);
            return type == null || !type.IsEnum ? "" : Enum.GetName(type, Enum.ToObject(type, value)) ?? "";
        }

        public static int symbol2Enum(int enumId, string symbol)
        {
            if (enumId == enumName2Id("boolean")) return TrueFalseHelper.TrueFalse(symbol) && !symbol.Equals("false", StringComparison.OrdinalIgnoreCase) && symbol != "0" ? 1 : 0;
            var type = HostTypes.FindById(enumId);
            return type != null && type.IsEnum && Enum.TryParse(type, symbol, true, out var v) ? Convert.ToInt32(v) : 0;
        }

        /// <summary>The base type of an extended data type: the stand-in's types carry their base types, so an id names an enum or a text.</summary>
        public static Types extendedTypeId2Type(int typeId) => HostTypes.FindById(typeId)?.IsEnum == true ? Types.Enum : Types.String;

        public static object nullValueBaseType(Types type)
        {
            switch (type)
            {
                case Types.String: case Types.RString: case Types.VarString: return "";
                case Types.Integer: case Types.Enum: return 0;
                case Types.Int64: return 0L;
                case Types.Real: return 0m;
                case Types.Guid: return Guid.Empty;
                case Types.Date: case Types.UtcDateTime: return PredefinedFunctions.GetNullDateTime();
                case Types.Container: return new object[0];
                default: return null;
            }
        }

        public static string exceptionTextFallThrough() => "";

        public static object[] list2Con(List list) => list.Items.ToArray();
    }
}
