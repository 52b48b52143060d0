// Stand-in for the ERP host's reflection over application classes (SysDictClass, SysDictMethod, SysDictEnum,
// DictEnum, DictType) and its data contract, data member and data collection attributes; it also gives the
// console's JSON service endpoint its data-contract, Map and class-name parameters.
// It is not the host: only the members that src calls, reading the compiled classes through .NET reflection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public class DataContractAttribute : Attribute
    {
        private readonly string name;
        public DataContractAttribute() : this("") { }
        public DataContractAttribute(string name) { this.name = name ?? ""; }
        public string Name() => name;
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class DataMemberAttribute : Attribute
    {
        private readonly string name;
        public DataMemberAttribute() : this("") { }
        public DataMemberAttribute(string name) { this.name = name ?? ""; }
        public string Name() => name;
    }

    /// <summary>A data member holding a collection: the type of its items (and the class or enum name).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class DataCollectionAttribute : Attribute
    {
        private readonly Types type;
        private readonly string typeName;
        public DataCollectionAttribute(Types itemType) : this(itemType, "") { }
        public DataCollectionAttribute(Types itemType, string itemTypeName) { type = itemType; typeName = itemTypeName ?? ""; }
        public Types itemType() => type;
        public string itemTypeName() => typeName;
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class DictEnum
    {
        /// <summary>The enum id of an enum value (booleans are the enum boolean).</summary>
        public static int value2id(object value)
            => value is bool ? PredefinedFunctions.ClassName2Id("boolean") : value is Enum e ? PredefinedFunctions.ClassName2Id(e.GetType().Name) : 0;
    }

    /// <summary>An extended data type; the stand-in's extended types of enums carry the enum's id.</summary>
    public class DictType_ : XppObjectBase
    {
        private readonly int id;
        public DictType_(int typeId) { id = typeId; }
        public int Enumid() => id;
    }

    /// <summary>The host's reflection over the compiled classes, shared by the SysDict classes and the console.</summary>
    public static class HostReflection
    {
        /// <summary>The host attribute (namespace Dynamics.AX.Application.Attributes) of that class name, else null.</summary>
        public static object Attribute(MemberInfo member, string name)
            => member?.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().Name == name && a.GetType().Namespace == typeof(DataMemberAttribute).Namespace);

        public static Types TypeOf(Type t)
        {
            if (t == typeof(string)) return Types.String;
            if (t == typeof(int)) return Types.Integer;
            if (t == typeof(long)) return Types.Int64;
            if (t == typeof(decimal) || t == typeof(double)) return Types.Real;
            if (t == typeof(AxShared.utcdatetime)) return Types.UtcDateTime;
            if (t == typeof(DateTime)) return Types.Date;
            if (t == typeof(Guid)) return Types.Guid;
            if (t == typeof(bool) || t.IsEnum) return Types.Enum;
            if (t == typeof(object[])) return Types.Container;
            if (typeof(Common).IsAssignableFrom(t)) return Types.Record;
            return t == typeof(object) || t == typeof(void) ? Types.AnyType : Types.Class;
        }

        /// <summary>The class or enum id of a type; 0 for other types.</summary>
        public static int IdOf(Type t)
            => t == typeof(bool) ? PredefinedFunctions.ClassName2Id("boolean") : t.IsEnum || TypeOf(t) == Types.Class || TypeOf(t) == Types.Record ? PredefinedFunctions.ClassName2Id(t.Name) : 0;

        /// <summary>The class's public methods, one a name: the overload carrying a data member attribute, else the longest.</summary>
        public static IEnumerable<MethodInfo> Methods(Type type, bool instance, bool isStatic)
            => type.GetMethods(BindingFlags.Public | (instance ? BindingFlags.Instance : 0) | (isStatic ? BindingFlags.Static : 0))
                .Where(m => m.DeclaringType.Namespace != null && m.DeclaringType.Namespace.StartsWith("Dynamics.AX.Application") && !m.IsSpecialName)
                .GroupBy(m => m.Name, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.OrderByDescending(m => Attribute(m, nameof(DataMemberAttribute)) != null).ThenByDescending(m => m.GetParameters().Length).First());

        /// <summary>The data member methods of a class by their data member names.</summary>
        public static Dictionary<string, MethodInfo> DataMembers(Type type)
            => Methods(type, true, false).Where(m => Attribute(m, nameof(DataMemberAttribute)) != null)
                .ToDictionary(m => ((DataMemberAttribute)Attribute(m, nameof(DataMemberAttribute))).Name() is string n && n.Length > 0 ? n : m.Name, StringComparer.OrdinalIgnoreCase);

        /// <summary>Calls a method by name as X++ does: an accessor (value, bool flag) reads when the value is omitted and sets when given.</summary>
        public static object CallAccessor(object target, string name, object[] args)
        {
            var methods = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase)).ToList();
            var method = methods.FirstOrDefault(m => m.GetParameters().Length == args.Length)
                ?? methods.FirstOrDefault(m => m.GetParameters().Length > args.Length && m.GetParameters().Last().ParameterType == typeof(bool))
                ?? throw new InvalidOperationException("No method " + name + " with " + args.Length + " arguments on " + target.GetType().Name);
            var ps = method.GetParameters();
            var values = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                values[i] = i < args.Length ? To(args[i], ps[i].ParameterType)
                    : i == ps.Length - 1 && ps.Length > args.Length ? (object)(args.Length < ps.Length - 1) : HostValues.Empty(ps[i].ParameterType);
            return method.Invoke(target, values);
        }

        /// <summary>A value brought to a parameter's type.</summary>
        public static object To(object value, Type type)
        {
            if (value == null) return HostValues.Empty(type);
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(bool)) return TrueFalseHelper.TrueFalse(value);
            if (type == typeof(AxShared.utcdatetime)) return (AxShared.utcdatetime)CastHelper.ObjectToDateTime(value);
            if (type == typeof(DateTime)) return CastHelper.ObjectToDateTime(value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public static XppObjectBase Make(Type type) => (XppObjectBase)Activator.CreateInstance(type, nonPublic: true);

        /// <summary>The host's JSON service endpoint: a JSON object for a data contract parameter becomes the contract
        /// ("__type" may name the class), a JSON object for a Map becomes a Map, a class name for a class id its id.</summary>
        [HostStartup]
        private static void AddConverters(Assembly module, string[] args)
        {
            HostValues.Converters.Add((token, type) => token is JObject o && type == typeof(Map) ? MapFromJson(o) : null);
            HostValues.Converters.Add((token, type) => token is JObject o && typeof(XppObjectBase).IsAssignableFrom(type) && !typeof(Common).IsAssignableFrom(type) ? ContractFromJson(o, type) : null);
            HostValues.Converters.Add((token, type) => type == typeof(int) && token.Type == JTokenType.String && HostTypes.Find((string)token) != null ? (object)PredefinedFunctions.ClassName2Id((string)token) : null);
        }

        private static Map MapFromJson(JObject json)
        {
            var map = new Map(Types.String, Types.AnyType);
            foreach (var p in json.Properties()) map.insert(p.Name, p.Value is JValue v ? v.Value : p.Value.ToString(Newtonsoft.Json.Formatting.None));
            return map;
        }

        private static XppObjectBase ContractFromJson(JObject json, Type type)
        {
            if (json["__type"] != null) type = HostTypes.Find((string)json["__type"]) ?? throw new InvalidOperationException("No class named " + json["__type"]);
            var contract = Make(type);
            var members = DataMembers(type);
            foreach (var p in json.Properties().Where(p => p.Name != "__type"))
            {
                if (!members.TryGetValue(p.Name, out var method)) throw new InvalidOperationException(type.Name + " has no data member " + p.Name);
                CallAccessor(contract, method.Name, new[] { MemberFromJson(p.Value, method) });
            }
            return contract;
        }

        private static object MemberFromJson(JToken token, MethodInfo method)
        {
            if (token is JObject o) return ContractFromJson(o, method.ReturnType);
            if (!(token is JArray items)) return ((JValue)token).Value;
            var collection = (DataCollectionAttribute)Attribute(method, nameof(DataCollectionAttribute));
            Types itemType = collection?.itemType() ?? Types.AnyType;
            Type itemClass = itemType == Types.Class ? HostTypes.Find(collection.itemTypeName()) : null;
            var array = new Array(itemType);
            foreach (var item in items) array.value(array.lastIndex() + 1, item is JObject io ? ContractFromJson(io, itemClass) : ((JValue)item).Value);
            return array;
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>A class of the application, as the host's reflection sees it.</summary>
    public class SysDictClass : XppObjectBase
    {
        private readonly int id;
        private readonly Type type;

        public SysDictClass(int classId) { id = classId; type = HostTypes.FindById(classId); }

        public override XppObjectBase VerifyKernelClass() => type == null ? null : this;
        public int Id() => id;
        public string Name() => type?.Name ?? Ids.Name(id);
        public object Getattribute(string name) => HostReflection.Attribute(type, name);
        public object Callobject(string method, object target, object[] args) => HostReflection.CallAccessor(target, method, args);
        public XppObjectBase Makeobject(object[] args) => HostReflection.Make(type);

        /// <summary>The class's methods (instance and/or static; inherited ones of the application included).</summary>
        public Set methods(bool instance, bool isStatic, bool inherited)
        {
            var set = new Set(Types.Class);
            foreach (var m in HostReflection.Methods(type, instance, isStatic).Where(m => inherited || m.DeclaringType == type))
                set.add(new SysDictMethod(m));
            return set;
        }
    }

    /// <summary>A method of an application class, as the host's reflection sees it.</summary>
    public class SysDictMethod : XppObjectBase
    {
        private readonly MethodInfo method;

        public SysDictMethod(MethodInfo method) { this.method = method; }

        public string Name() => method.Name;
        public Types Returntype() => HostReflection.TypeOf(method.ReturnType);
        public int Returnid() => HostReflection.IdOf(method.ReturnType);
        public object Getattribute(string name) => HostReflection.Attribute(method, name);
        public override string ToString() => method.Name;
    }

    /// <summary>An enum of the application, as the host's reflection sees it.</summary>
    public class SysDictEnum : XppObjectBase
    {
        private readonly int id;

        public SysDictEnum(int enumId) { id = enumId; }

        public override XppObjectBase VerifyKernelClass() => HostTypes.FindById(id)?.IsEnum == true ? this : null;
        public string value2Symbol(int value) => Global.enum2Symbol(id, value);
    }
}
