// Stand-in for the ERP host's event handler attributes ([PreHandlerFor]/[PostHandlerFor]) and their wiring at
// start: each such method of the module is attached to the target class's static pre/post XppPrePostDelegate
// field for that method (the fields are named in several ways: mainPreHandler, preInsert, postDeleteHandler …).
using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PreHandlerForAttribute : Attribute
    {
        public readonly string ClassName, MethodName;
        public PreHandlerForAttribute(string className, string methodName) { ClassName = className; MethodName = methodName; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PostHandlerForAttribute : Attribute
    {
        public readonly string ClassName, MethodName;
        public PostHandlerForAttribute(string className, string methodName) { ClassName = className; MethodName = methodName; }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class EventWiring
    {
        [HostStartup]
        private static void Attach(Assembly module, string[] args)
        {
            foreach (var handler in module.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)))
            {
                foreach (var pre in handler.GetCustomAttributes<PreHandlerForAttribute>()) Attach(handler, pre.ClassName, pre.MethodName, "pre");
                foreach (var post in handler.GetCustomAttributes<PostHandlerForAttribute>()) Attach(handler, post.ClassName, post.MethodName, "post");
            }
        }

        /// <summary>Adds the handler to the target's delegate field; a target the host does not hold yet is left alone.</summary>
        private static void Attach(MethodInfo handler, string className, string method, string when)
        {
            var field = DelegateField(HostTypes.Find(className), method, when);
            field?.SetValue(null, Delegate.Combine((Delegate)field.GetValue(null), handler.CreateDelegate(typeof(XppPrePostDelegate))));
        }

        /// <summary>The static XppPrePostDelegate field for the method's pre or post event, whatever its naming.</summary>
        public static FieldInfo DelegateField(Type target, string method, string when)
        {
            string m = method.ToLowerInvariant();
            var names = new[] { m + when + "handler", m + when, when + m, when + m + "handler", "xppprepost" + m + (when == "pre" ? "0" : "1") };
            return target?.GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.FieldType == typeof(XppPrePostDelegate) && names.Contains(f.Name.Replace("_", "").ToLowerInvariant()));
        }
    }
}
