// Stand-in for the ERP host's server and web client, as a console: one host command a line (see README).
// After each command it prints the new infolog lines and what else the user would see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class HostConsole
    {
        private readonly TextWriter output;
        private readonly Dictionary<string, Action<string>> commands = new Dictionary<string, Action<string>>(StringComparer.OrdinalIgnoreCase);
        private int shownInfolog;
        private bool reportDue;

        public HostConsole(TextWriter output)
        {
            this.output = output;
            shownInfolog = Infolog.Lines.Count;
            foreach (var m in typeof(HostConsole).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (var c in m.GetCustomAttributes<HostCommandAttribute>())
                    commands[c.Name] = (Action<string>)m.CreateDelegate(typeof(Action<string>), this);
                if (m.GetCustomAttribute<HostReportAttribute>() != null)
                    reports.Add((Action)m.CreateDelegate(typeof(Action), this));
            }
        }

        private readonly List<Action> reports = new List<Action>();

        /// <summary>Reads host commands until the input ends.</summary>
        public void Run(TextReader input)
        {
            string line;
            global::Dynamics.AX.Application.FormRun.HostInput = () => { if (reportDue) Report(); string next = input.ReadLine(); if (next != null) Execute(next); return next != null; };
            while ((line = input.ReadLine()) != null)
                Execute(line);
        }

        /// <summary>Runs one host command and prints what the user sees after it.</summary>
        public void Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            output.WriteLine("> " + line);
            reportDue = true;
            string verb = line.Split(' ')[0];
            string rest = line.Substring(verb.Length).Trim();
            try
            {
                if (!commands.TryGetValue(verb, out var command))
                    throw new InvalidOperationException("Unknown command: " + verb);
                command(rest);
            }
            catch (System.Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                if (!(e is ErrorException)) output.WriteLine("Exception: " + e.Message);
            }
            Report();
        }

        private void Report()
        {
            reportDue = false;
            PrintNew(Infolog.Lines, ref shownInfolog, line => line.Kind + ": " + line.Text);
            foreach (var report in reports) report();
        }

        /// <summary>Prints the items added to a list since the last report.</summary>
        private void PrintNew<T>(List<T> items, ref int shown, Func<T, string> text)
        {
            for (; shown < items.Count; shown++) output.WriteLine(text(items[shown]));
        }

        internal static (string head, JObject json) Split(string rest)
        {
            int space = rest.IndexOf(' ');
            string head = space < 0 ? rest : rest.Substring(0, space);
            string json = space < 0 ? "" : rest.Substring(space + 1).Trim();
            return (head, json.Length == 0 ? new JObject() : JObject.Parse(json));
        }

        internal static Type TypeNamed(string name) => HostTypes.Find(name) ?? throw new InvalidOperationException("No class, table or form named " + name);

        /// <summary>call Class.method {json}: a public method called as the host's JSON service endpoint does.</summary>
        [HostCommand("call")]
        private void Call(string rest)
        {
            var (head, json) = Split(rest);
            int dot = head.LastIndexOf('.');
            var type = TypeNamed(head.Substring(0, dot));
            string name = head.Substring(dot + 1);
            var method = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .Where(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                .OrderBy(m => m.IsDefined(typeof(OptionalParameterGeneratedMethodAttribute)))
                .ThenByDescending(m => m.GetParameters().Count(p => json[p.Name] != null)).ThenBy(m => m.GetParameters().Count(p => json[p.Name] == null))
                .FirstOrDefault()
                ?? throw new InvalidOperationException("No method " + head);
            object target = null;
            if (!method.IsStatic)
            {
                target = Activator.CreateInstance(type, nonPublic: true);
                if (target is Common record)
                {
                    record.initValue();
                    if (json["this"] is JObject fields) HostValues.SetFields(record, fields);
                }
            }
            var args = method.GetParameters().Select(p => Argument(p, json)).ToArray();
            object result = method.Invoke(target, args);
            if (method.ReturnType != typeof(void)) output.WriteLine(HostValues.Show(result));
            if (target is Common called) output.WriteLine(HostValues.Show(called));
        }

        private static object Argument(ParameterInfo p, JObject json)
        {
            if (p.Name.StartsWith("default__"))
                return json[p.Name.Substring("default__".Length)] == null && json["_" + p.Name.Substring("default__".Length)] == null;
            var token = json[p.Name];
            if (token != null) return HostValues.FromJson(token, p.ParameterType);
            return p.HasDefaultValue ? p.DefaultValue : HostValues.Empty(p.ParameterType);
        }

        /// <summary>open name {json}: runs the menu item or class: its static main(Args), or opens the form of that name.</summary>
        [HostCommand("open")]
        private void Open(string rest)
        {
            var (head, json) = Split(rest);
            var args = new Args(head);
            if (json["record"] is JObject r)
            {
                var record = (Common)Activator.CreateInstance(TypeNamed((string)r["table"]));
                HostValues.SetFields(record, (JObject)r["fields"] ?? new JObject());
                args.record(record);
            }
            if (json["parm"] != null) args.parm((string)json["parm"]);
            RunMenuItem(head, args);
        }

        /// <summary>A menu item runs its class's main, or opens its form.</summary>
        public static void RunMenuItem(string name, Args args)
        {
            // A menu item is found here by the name of its class or form itself, while in the host
            // a menu item is a separate object that names its target, so a menu item whose name
            // differs from its target's does not resolve here.
            var main = HostTypes.Find(name)?.GetMethod("main", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (main != null)
            {
                main.Invoke(null, new object[] { args });
                return;
            }
            var form = new ClassFactory().formRunClass(args);
            form.init();
            form.run();
        }

        /// <summary>insert Table {json}: the table browser adds a record, through the table's insert.</summary>
        [HostCommand("insert")]
        private void InsertRecord(string rest)
        {
            var (head, json) = Split(rest);
            var record = (Common)Activator.CreateInstance(TypeNamed(head));
            record.initValue();
            HostValues.SetFields(record, json);
            record.insert();
            output.WriteLine(HostValues.Show(record));
        }

        /// <summary>show Table: the table browser lists the rows.</summary>
        [HostCommand("show")]
        private void Show(string rest)
        {
            var record = (Common)Activator.CreateInstance(TypeNamed(rest.Trim()));
            record.Search(record.__tablehandle());
            int count = 0;
            while (record.NextRec())
            {
                output.WriteLine(HostValues.Show(record));
                count++;
            }
            output.WriteLine(count + " row(s)");
        }
    }

    /// <summary>Marks a console method that runs the named host command.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class HostCommandAttribute : Attribute
    {
        public readonly string Name;
        public HostCommandAttribute(string name) { Name = name; }
    }

    /// <summary>Marks a console method that prints what the user sees after each command.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class HostReportAttribute : Attribute { }

    /// <summary>Values between the host's JSON and the application's types, and their display.</summary>
    public static class HostValues
    {
        public static object Empty(Type type)
        {
            if (type == typeof(string)) return "";
            if (type == typeof(DateTime)) return PredefinedFunctions.GetNullDateTime();
            if (type == typeof(object[])) return new object[0];
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        public static object FromJson(JToken token, Type type)
        {
            if (type == typeof(JObject) || type == typeof(JToken)) return token;
            if (type == typeof(string)) return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
            if (type == typeof(Guid)) return Guid.Parse((string)token);
            if (type.IsEnum) return token.Type == JTokenType.String ? Enum.Parse(type, (string)token, true) : Enum.ToObject(type, (int)token);
            if (type == typeof(bool)) return token.Type == JTokenType.Integer ? (int)token != 0 : (bool)token;
            if (type == typeof(object)) return ((JValue)token).Value;
            if (type == typeof(object[]) && token is JArray) return Container(token);
            foreach (var convert in Converters)
            {
                var value = convert(token, type);
                if (value != null) return value;
            }
            return token.ToObject(type);
        }

        /// <summary>A container from a JSON array: an inner array is a container in it, a whole number an int where it fits.</summary>
        private static object[] Container(JToken token)
            => token.Select(t => t is JArray ? Container(t) : t.Type == JTokenType.Integer && (long)t >= int.MinValue && (long)t <= int.MaxValue ? (int)t : ((JValue)t).Value).ToArray();

        /// <summary>Conversions that other parts of the host add (Maps, records …): null when the type is not theirs.</summary>
        public static readonly List<Func<JToken, Type, object>> Converters = new List<Func<JToken, Type, object>>();

        /// <summary>Sets a record's fields by name.</summary>
        public static void SetFields(Common record, JObject fields)
        {
            foreach (var f in fields.Properties())
            {
                var prop = record.GetType().GetProperty(f.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    ?? throw new InvalidOperationException(record.GetType().Name + " has no field " + f.Name);
                prop.SetValue(record, FromJson(f.Value, prop.PropertyType));
            }
        }

        public static string Show(object value)
        {
            switch (value)
            {
                case null: return "null";
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case Guid g: return PredefinedFunctions.Guid2Str(g);
                case JToken j: return j.ToString(Formatting.None);
                case object[] c: return "[" + string.Join(", ", c.Select(Show)) + "]";
                case Map m: return "{" + string.Join(", ", m.Items.Select(i => Show(i.Key) + ": " + Show(i.Value))) + "}";
                case Array a: return "[" + string.Join(", ", a.Items.Select(Show)) + "]";
                case List l: return "[" + string.Join(", ", l.Items.Select(Show)) + "]";
                case Common r: return r.GetType().Name + " RecId=" + r.RecId + string.Concat(r.FieldValues().Select(f => "; " + f.Key + "=" + Show(f.Value)));
                case XppObjectBase o: return ShowObject(o);
                default: return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>An object shows its parm… values and its data members.</summary>
        private static string ShowObject(XppObjectBase o)
        {
            var parms = o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name.StartsWith("parm", StringComparison.OrdinalIgnoreCase) && m.ReturnType != typeof(void)
                            && m.GetParameters().All(p => p.IsOptional || p.Name.StartsWith("default__")))
                .GroupBy(m => m.Name).Select(g => g.OrderBy(m => m.GetParameters().Length).First());
            return o.GetType().Name + string.Concat(parms.Select(m => "; " + m.Name + "=" + Show(m.Invoke(o, m.GetParameters().Select(p => p.Name.StartsWith("default__") ? true : p.DefaultValue).ToArray()))))
                + string.Concat(HostReflection.DataMembers(o.GetType()).Where(d => !d.Value.Name.StartsWith("parm", StringComparison.OrdinalIgnoreCase))
                    .Select(d => "; " + d.Key + "=" + Show(HostReflection.CallAccessor(o, d.Value.Name, new object[0]))));
        }
    }
}
