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

        public HostConsole(TextWriter output)
        {
            this.output = output;
            shownInfolog = Infolog.Lines.Count;
            commands["call"] = Call;
            commands["open"] = Open;
            commands["insert"] = InsertRecord;
            commands["show"] = Show;
            Extend();
        }

        /// <summary>Commands that later parts of the host add.</summary>
        partial void Extend();

        /// <summary>Reads host commands until the input ends.</summary>
        public void Run(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
                Execute(line);
        }

        /// <summary>Runs one host command and prints what the user sees after it.</summary>
        public void Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            output.WriteLine("> " + line);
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
            for (; shownInfolog < Infolog.Lines.Count; shownInfolog++)
                output.WriteLine(Infolog.Lines[shownInfolog].Kind + ": " + Infolog.Lines[shownInfolog].Text);
            ReportMore();
        }

        /// <summary>What later parts of the host show after a command.</summary>
        partial void ReportMore();

        private static (string head, JObject json) Split(string rest)
        {
            int space = rest.IndexOf(' ');
            string head = space < 0 ? rest : rest.Substring(0, space);
            string json = space < 0 ? "" : rest.Substring(space + 1).Trim();
            return (head, json.Length == 0 ? new JObject() : JObject.Parse(json));
        }

        private static Type TypeNamed(string name) => HostTypes.Find(name) ?? throw new InvalidOperationException("No class, table or form named " + name);

        /// <summary>call Class.method {json}: a public method called as the host's JSON service endpoint does.</summary>
        private void Call(string rest)
        {
            var (head, json) = Split(rest);
            int dot = head.LastIndexOf('.');
            var type = TypeNamed(head.Substring(0, dot));
            string name = head.Substring(dot + 1);
            var method = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .Where(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(m => m.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException("No method " + head);
            object target = null;
            if (!method.IsStatic)
            {
                target = Activator.CreateInstance(type);
                if (target is Common record)
                {
                    record.initValue();
                    if (json["this"] is JObject fields) HostValues.SetFields(record, fields);
                }
            }
            var args = method.GetParameters().Select(p => Argument(p, json)).ToArray();
            object result = method.Invoke(target, args);
            if (method.ReturnType != typeof(void)) output.WriteLine(HostValues.Show(result));
        }

        private static object Argument(ParameterInfo p, JObject json)
        {
            if (p.Name.StartsWith("default__"))
                return json[p.Name.Substring("default__".Length)] == null;
            var token = json[p.Name];
            if (token != null) return HostValues.FromJson(token, p.ParameterType);
            return p.HasDefaultValue ? p.DefaultValue : HostValues.Empty(p.ParameterType);
        }

        /// <summary>open name {json}: runs the menu item or class: its static main(Args).</summary>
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

        public static void RunMenuItem(string name, Args args)
        {
            var main = TypeNamed(name).GetMethod("main", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)
                ?? throw new InvalidOperationException(name + " has no main");
            main.Invoke(null, new object[] { args });
        }

        /// <summary>insert Table {json}: the table browser adds a record, through the table's insert.</summary>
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
            var convert = FromJsonExtra(token, type);
            if (convert != null) return convert;
            return token.ToObject(type);
        }

        /// <summary>Conversions that later parts of the host add (Maps, records …).</summary>
        public static Func<JToken, Type, object> FromJsonMore;

        private static object FromJsonExtra(JToken token, Type type) => FromJsonMore?.Invoke(token, type);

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
                case Common r: return r.GetType().Name + " RecId=" + r.RecId + string.Concat(r.FieldValues().Select(f => "; " + f.Key + "=" + Show(f.Value)));
                case XppObjectBase o: return ShowObject(o);
                default: return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>An object shows its parm… values.</summary>
        private static string ShowObject(XppObjectBase o)
        {
            var parms = o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name.StartsWith("parm", StringComparison.OrdinalIgnoreCase) && m.ReturnType != typeof(void)
                            && m.GetParameters().All(p => p.IsOptional || p.Name.StartsWith("default__")))
                .GroupBy(m => m.Name).Select(g => g.OrderBy(m => m.GetParameters().Length).First());
            return o.GetType().Name + string.Concat(parms.Select(m => "; " + m.Name + "=" + Show(m.Invoke(o, m.GetParameters().Select(p => p.Name.StartsWith("default__") ? true : p.DefaultValue).ToArray()))));
        }
    }
}
