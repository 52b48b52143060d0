// Stand-in for the ERP host's X++ runtime kernel (Microsoft.Dynamics.Ax.Xpp): the base object, the
// pre/post event arguments, the kernel functions, casts and helpers that the compiled X++ code calls.
// It is not the host: only the members that src calls, behaving as those callers need.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType { Class, Table, Form, Interface, Enum, ClassExtension, @class = Class }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    /// <summary>Base of every compiled X++ class.</summary>
    public abstract class XppObjectBase
    {
        public static object GetInfologVar() => global::Dynamics.AX.Application.Info.Current;
        public virtual int handle() => PredefinedFunctions.ClassName2Id(GetType().Name);
        public virtual void @new() { }
        public virtual XppObjectBase VerifyKernelClass() => this;
        protected virtual bool __shouldCallNew(Type type) => false;
        public static object GetClassFactoryVar() => new global::Dynamics.AX.Application.ClassFactory();
        public static object MakeReflectionCallOnObjectType(object target, string method, object[] args) => CLRInterop.MakeReflectionCall(target, method, args);
    }

    public enum XppEventHandlerCalledWhen { Pre, Post }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>Carries this, the named arguments and the return value to and from pre/post handlers.</summary>
    public class XppPrePostArgs
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly object thisObject;
        private object returnValue;

        public XppPrePostArgs(object _this) { thisObject = _this; }
        public object getThis() => thisObject;
        public void addArg(string name, object value) => args[name] = value;
        public void setArg(string name, object value) => addArg(name, value);
        public object getArg(string name) => args.TryGetValue(name, out var v) ? v : null;
        public void setCalledWhen(XppEventHandlerCalledWhen when) { }
        public void setReturnValue(object value) => returnValue = value;
        public object getReturnValue() => returnValue;
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object obj) => null;
    }

    /// <summary>The kernel's name-to-id tables: classes, tables, fields and indexes each get an id by name.</summary>
    public static class Ids
    {
        private static readonly Dictionary<string, int> classes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> classNames = new Dictionary<int, string>();
        private static readonly Dictionary<string, int> fields = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> fieldNames = new Dictionary<int, string>();
        /// <summary>
        /// Class and table ids come from one shared counter in order of first request, starting at
        /// 100001, so a name's id depends on which names were asked for before it; in the host
        /// these ids come from the application's metadata.
        /// </summary>
        private static int next = 100000;

        public static int Named(string name)
        {
            lock (classes)
            {
                if (!classes.TryGetValue(name, out int id))
                {
                    id = ++next;
                    classes[name] = id;
                    classNames[id] = name;
                }
                return id;
            }
        }

        public static string Name(int id) { lock (classes) return classNames.TryGetValue(id, out var n) ? n : ""; }

        public static int Field(int tableId, string name)
        {
            lock (fields)
            {
                string key = tableId + "." + name;
                if (!fields.TryGetValue(key, out int id))
                {
                    // Field numbers of a table follow the order of first request (the first name
                    // asked for gets 1, the next 2, and so on), except RecId, which is fixed at
                    // 65534; index names share this count under an index: prefix. In the host,
                    // field and index ids come from the table's metadata.
                    id = name.Equals("RecId", StringComparison.OrdinalIgnoreCase) ? 65534 : fields.Keys.Count(k => k.StartsWith(tableId + ".")) + 1;
                    fields[key] = id;
                    fieldNames[tableId * 100000 + id] = name;
                }
                return id;
            }
        }

        public static string FieldName(int tableId, int fieldId) { lock (fields) return fieldNames.TryGetValue(tableId * 100000 + fieldId, out var n) ? n : ""; }
    }

    public static class CastHelper
    {
        public static string ObjectToString(object o) => o == null ? "" : o is string s ? s : Convert.ToString(o, CultureInfo.InvariantCulture);
        public static int ObjectToInt(object o) => ObjectToInt32(o);
        public static bool ToBoolean(object o) => TrueFalseHelper.TrueFalse(o);
        public static int ObjectToInt32(object o) => o == null || o is string s && s == "" ? 0 : o is Enum e ? Convert.ToInt32(e) : Convert.ToInt32(o, CultureInfo.InvariantCulture);
        public static long ObjectToInt64(object o) => o == null || o is string s && s == "" ? 0 : o is Enum e ? Convert.ToInt64(e) : Convert.ToInt64(o, CultureInfo.InvariantCulture);
        public static decimal ObjectToReal(object o) => o == null ? 0 : Convert.ToDecimal(o, CultureInfo.InvariantCulture);
        public static bool ObjectToBoolean(object o) => TrueFalseHelper.TrueFalse(o);
        public static Common ObjectToCommon(object o) => o as Common;
        public static Guid ObjectToGuid(object o) => o is Guid g ? g : o == null || o as string == "" ? Guid.Empty : Guid.Parse(o.ToString());
        public static DateTime ObjectToDate(object o) => o is DateTime d ? d.Date : PredefinedFunctions.GetNullDate();
        public static DateTime ObjectToDateTime(object o) => o is DateTime d ? d : o is AxShared.utcdatetime u ? u : PredefinedFunctions.GetNullDateTime();
        public static object[] ObjectToContainer(object o) => o as object[] ?? new object[0];
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object o)
        {
            switch (o)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case int i: return i != 0;
                case long l: return l != 0;
                case double d: return d != 0;
                case decimal m: return m != 0;
                case Guid g: return g != Guid.Empty;
                case DateTime t: return t > PredefinedFunctions.GetNullDateTime();
                case object[] c: return c.Length > 0;
                case Common r: return r.RecId != 0;
                default: return true;
            }
        }
    }

    public static class PlusHelper
    {
        public static string Plus(string a, string b) => (a ?? "") + (b ?? "");
        public static string Plus(string a, object b) => (a ?? "") + CastHelper.ObjectToString(b);
        public static object Plus(object a, object b) => a is string || b is string ? CastHelper.ObjectToString(a) + CastHelper.ObjectToString(b) : (object)(Convert.ToDecimal(a) + Convert.ToDecimal(b));
    }

    public static class EqualHelper
    {
        public static bool Equal(object a, object b) => Equals(Normal(a), Normal(b));

        /// <summary>Brings values of related types to one form: enums and booleans to numbers, texts compared case-insensitively.</summary>
        public static object Normal(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s.ToLowerInvariant();
                case Enum e: return Convert.ToInt64(e);
                case bool b: return b ? 1L : 0L;
                case int i: return (long)i;
                case short sh: return (long)sh;
                case long l: return l;
                case double d: return d == Math.Floor(d) ? (object)(long)d : d;
                case decimal m: return m == Math.Floor(m) ? (object)(long)m : (double)m;
                default: return v;
            }
        }
    }

    public static class CLRInterop
    {
        public static object MakeReflectionCall(object target, string method, object[] args) => HostReflection.CallAccessor(target, method, args);

        public static void setCLRException(System.Exception e) { }
    }

    public static partial class PredefinedFunctions
    {
        private static int ttsLevel;
        private static int tryLevel;
        private static int retryCount;

        public static int ClassName2Id(string name) => Ids.Named(name);
        public static int Tablename2id(string name) => Ids.Named(name);
        public static int Fieldname2id(int tableId, string name) => Ids.Field(tableId, name);
        public static int Indexname2id(int tableId, string name) => Ids.Field(tableId, "index:" + name);
        public static string GetNullString() => "";
        public static DateTime GetNullDate() => new DateTime(1900, 1, 1);
        public static DateTime GetNullDateTime() => new DateTime(1900, 1, 1);
        /// <summary>
        /// The user id, company and session id below are fixed values, whereas the X++ curUserId,
        /// curExt and sessionId give the running session's user, current company and session
        /// number.
        /// </summary>
        public static string curusrid() => "Admin";
        public static string curext() => "DAT";
        public static int sessionid() => 1;

        /// <summary>strfmt: %1..%n replaced by the arguments.</summary>
        public static string strfmt(string format, params object[] args)
        {
            var sb = new System.Text.StringBuilder();
            format = format ?? "";
            for (int i = 0; i < format.Length; i++)
            {
                if (format[i] == '%' && i + 1 < format.Length && char.IsDigit(format[i + 1]))
                {
                    int n = format[i + 1] - '0';
                    i++;
                    if (n >= 1 && n <= args.Length)
                        sb.Append(args[n - 1] is bool b ? (b ? "Yes" : "No") : args[n - 1] is Enum e ? EnumText(e) : CastHelper.ObjectToString(args[n - 1]));
                    continue;
                }
                sb.Append(format[i]);
            }
            return sb.ToString();
        }

        public static int Strlen(string s) => (s ?? "").Length;
        public static string Strlwr(string s) => (s ?? "").ToLowerInvariant();

        /// <summary>1-based substring; a length past the end is cut.</summary>
        public static string Substr(string s, int start, int length)
        {
            s = s ?? "";
            if (length < 0) { start += length; length = -length; }
            int from = Math.Max(start - 1, 0);
            if (from >= s.Length || length <= 0) return "";
            return s.Substring(from, Math.Min(length, s.Length - from));
        }

        /// <summary>1-based position of the first character of s that is one of chars, searching from start to end (backwards when end is less than start); 0 when none.</summary>
        public static int StrFind(string s, string chars, int start, int end)
        {
            s = s ?? "";
            int step = end < start ? -1 : 1;
            for (int i = start; step > 0 ? i <= Math.Min(end, s.Length) : i >= 1; i += step)
                if (i >= 1 && i <= s.Length && (chars ?? "").IndexOf(s[i - 1]) >= 0) return i;
            return 0;
        }

        /// <summary>1-based position of the text in s, searching from start (backwards when length is negative or start is 0: from the end); 0 when none.</summary>
        public static int StrScan(string s, string text, int start, int length)
        {
            s = s ?? "";
            if (string.IsNullOrEmpty(text)) return 0;
            if (start <= 0 || length < 0)
                return s.LastIndexOf(text, StringComparison.Ordinal) + 1;
            int from = Math.Max(start - 1, 0);
            return from >= s.Length ? 0 : s.IndexOf(text, from, StringComparison.Ordinal) + 1;
        }

        public static string delstr(string s, int start, int length)
        {
            s = s ?? "";
            int from = start - 1;
            if (from < 0 || from >= s.Length) return s;
            return s.Remove(from, Math.Min(length, s.Length - from));
        }

        public static string insstr(string s, string ins, int position)
        {
            s = s ?? "";
            int at = Math.Min(Math.Max(position - 1, 0), s.Length);
            return s.Insert(at, ins ?? "");
        }

        public static string delprefix(string s) => s;

        /// <summary>1-based element of a container; an element packed alone (ContainerPack) is its value.</summary>
        public static object qpeek(object[] c, int index) => c != null && index >= 1 && index <= c.Length ? (c[index - 1] is object[] p && p.Length == 1 ? p[0] : c[index - 1]) : null;
        public static int qlen(object[] c) => c?.Length ?? 0;
        public static object[] ContainerPack(params object[] values) => values;

        /// <summary>Puts a value (or a packed container's values) at a 0-based position of a container.</summary>
        public static object[] AddToContainer(object value, int index, object[] container)
        {
            container[index] = value is object[] c && c.Length == 1 ? c[0] : value;
            return container;
        }

        public static string Guid2Str(Guid g) => g.ToString("B").ToUpperInvariant();
        public static Guid str2guid(string s) => Guid.TryParse((s ?? "").Trim(), out var g) ? g : Guid.Empty;
        public static int str2int(string s) => int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
        public static long str2int64(string s) => long.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long v) ? v : 0;
        public static int str2time(string s) => TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out var t) ? (int)t.TotalSeconds : -1;
        public static DateTime Mkdate(int day, int month, int year) => new DateTime(year, month, day);

        /// <summary>Date from text; the sequence 321 reads year, month, day.</summary>
        public static DateTime Str2Date(string s, int sequence)
        {
            // Only the sequences 321 and 123 are told apart here, and any other sequence reads
            // month, day, year, whereas the X++ str2Date accepts any order of the digits 1 (day),
            // 2 (month) and 3 (year).
            string fmt = sequence == 321 ? "yyyy-MM-dd" : sequence == 123 ? "dd-MM-yyyy" : "MM-dd-yyyy";
            return DateTime.TryParseExact((s ?? "").Replace('/', '-').Replace('.', '-'), fmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : GetNullDate();
        }

        /// <summary>
        /// The day, month and year arguments are ignored here: day and month always print as two
        /// digits and the year as four, and sequences other than 321 and 123 print month, day,
        /// year. The X++ date2Str uses these arguments to choose digit counts or month names and
        /// accepts every order of day, month and year.
        /// </summary>
        public static string Date2Str(DateTime d, int sequence, int day, int separator1, int month, int separator2, int year)
        {
            string sep1 = Separator(separator1), sep2 = Separator(separator2);
            string dd = d.Day.ToString("00"), mm = d.Month.ToString("00"), yyyy = d.Year.ToString("0000");
            return sequence == 321 ? yyyy + sep1 + mm + sep2 + dd : sequence == 123 ? dd + sep1 + mm + sep2 + yyyy : mm + sep1 + dd + sep2 + yyyy;
        }

        private static string Separator(int code) => code switch { 1 => " ", 2 => ".", 3 => "-", 4 => "/", _ => "" };

        public static string ObjectToString(object o) => CastHelper.ObjectToString(o);

        public static void Sleep(int ms) => System.Threading.Thread.Sleep(ms);

        public static Types Typeof(object o)
        {
            switch (o)
            {
                case null: return Types.AnyType;
                case string _: return Types.String;
                case Guid _: return Types.Guid;
                case bool _: return Types.Enum;
                case Enum _: return Types.Enum;
                case int _: return Types.Integer;
                case long _: return Types.Int64;
                case double _: return Types.Real;
                case decimal _: return Types.Real;
                case DateTime d: return d.TimeOfDay == TimeSpan.Zero ? Types.Date : Types.UtcDateTime;
                case AxShared.utcdatetime _: return Types.UtcDateTime;
                case object[] _: return Types.Container;
                case Common _: return Types.Record;
                default: return Types.Class;
            }
        }

        public static int classidget(object o) => o == null ? 0 : ClassName2Id(o.GetType().Name);
        public static int classidget(object o, int objectClassId) => classidget(o);

        public static void ttsbegin() => Store.Begin(++ttsLevel);
        public static void ttscommit() { if (ttsLevel > 0) ttsLevel--; if (ttsLevel == 0) Store.Commit(); }
        public static void ttsabort() { ttsLevel = 0; Store.Abort(); }

        public static int TryBlockLevelCount() => tryLevel;
        public static void SetTryBlockLevelCount(int level) => tryLevel = level;
        public static void EnterTryBlock() => tryLevel++;
        public static int SwapOutRetryCount() { int r = retryCount; retryCount = 0; return r; }
        public static void ReplaceRetryCount(int count) => retryCount = count;
        public static void TryStart(ref string funcName) { }
    }

    /// <summary>The kernel's base types, as Typeof answers them. Class is 10 (the item type of data collections
    /// of class objects) and AnyType 12 (the item type of collections made from .NET lists).</summary>
    public enum Types
    {
        String = 0, Integer = 1, Real = 2, Date = 3, Enum = 4, Record = 6, Container = 7, Class = 10, UserType = 11,
        AnyType = 12, Int64 = 13, Guid = 14, UtcDateTime = 15, VarString = 16, RString = 17, BlobReference = 18, Time = 19
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    /// <summary>Method enter/exit traces of the compiled code; the stand-in writes none.</summary>
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }
        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
        public static void WriteEventXppMethodEnter(string source, string method, int line) { }
        public static void WriteEventXppMethodExit(string source, string method, int line) { }
    }
}
