// Stand-in for the ERP host's form runtime: FormRun (a form is a class deriving from it, found by its name), its
// design and controls, extensible controls with their build classes, and the class factory that opens forms.
// Forms opened stay on the host's form stack (the top one is what the user sees) until they are closed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json;

namespace Dynamics.AX.Application
{
    public enum DialogBoxType { InfoBox = 0, WarnBox = 1, StopBox = 2 }

    public enum FormControlType { StaticText, String, Button, Grid }

    /// <summary>A control of a form's design: a name, a value, visible/enabled/mandatory, and the form's event methods.</summary>
    public class FormControl : XppObjectBase
    {
        private string controlName = "";
        private object controlValue = "";
        private bool isVisible = true, isEnabled = true, isMandatory;

        /// <summary>The form's overrides of the control's clicked, lookup and modified methods.</summary>
        public Action Clicked, Lookup, Modified;

        public string name() => controlName;
        public string name(string value) => controlName = value ?? "";
        public object value() => controlValue;
        public object value(object value) => controlValue = value;
        public bool visible() => isVisible;
        public bool visible(bool value) => isVisible = value;
        public bool enabled() => isEnabled;
        public bool enabled(bool value) => isEnabled = value;
        public bool mandatory() => isMandatory;
        public bool mandatory(bool value) => isMandatory = value;
        public virtual void clicked() => Clicked?.Invoke();
        public virtual void lookup() => Lookup?.Invoke();
        public virtual void modified() => Modified?.Invoke();

        /// <summary>What the host shows of the control's values.</summary>
        public virtual string Shown() => HostValues.Show(controlValue);
    }

    public class FormStaticTextControl : FormControl { }

    /// <summary>A string control: its lookup also raises OnLookup for the handlers attached to it.</summary>
    public class FormStringControl : FormControl
    {
        public event FormControlEventHandler OnLookup;
        public override void lookup() { base.lookup(); OnLookup?.Invoke(this, new FormControlEventArgs()); }
    }

    public delegate void FormControlEventHandler(FormControl sender, FormControlEventArgs e);

    public class FormControlEventArgs : EventArgs { }

    public class FormGroupControl : FormControl { }

    public class FormButtonControl : FormControl { }

    public partial class Form : XppObjectBase { }

    public class FormContainer : XppObjectBase { }

    /// <summary>A form's design: its controls by name.</summary>
    public partial class FormDesign : FormContainer
    {
        private readonly FormRun form;
        private readonly List<(string name, Type type, FormBuildControl build)> extensible = new List<(string, Type, FormBuildControl)>();
        internal readonly List<FormControl> Controls = new List<FormControl>();

        public FormDesign(FormRun form) { this.form = form; }

        public FormControl addControl(FormControlType type, string name)
        {
            var control = type == FormControlType.Grid ? new FormGridControl() : type == FormControlType.Button ? new FormButtonControl() : type == FormControlType.String ? new FormStringControl() : (FormControl)new FormStaticTextControl();
            control.name(name);
            Controls.Add(control);
            return control;
        }

        /// <summary>Adds an extensible control by its class name; its build control (named by the class's FormControl attribute) takes the design values.</summary>
        public FormBuildControl addControlEx(string className, string name)
        {
            var type = HostTypes.Find(className) ?? throw new InvalidOperationException("No control class " + className);
            var build = (FormBuildControl)type.GetMethod("__createFormBuildControl").Invoke(null, new object[] { this, null });
            extensible.Add((name, type, build));
            return build;
        }

        /// <summary>Creates the extensible controls from their build controls: each gets its build values through applyBuild.</summary>
        internal void CreateExtensibleControls()
        {
            foreach (var (name, type, build) in extensible)
            {
                var control = (FormTemplateControl)type.GetMethod("__createFormControl").Invoke(null, new object[] { build, form });
                control.name(name);
                Controls.Add(control);
                control.applyBuild();
            }
            extensible.Clear();
        }

        public FormControl controlName(string name) => Controls.FirstOrDefault(c => c.name().Equals(name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>The design-time side of an extensible control: the values the form's design gives it.</summary>
    public class FormBuildControl : XppObjectBase
    {
        public FormBuildControl() { }
        public FormBuildControl(FormContainer _parent) { }
    }

    /// <summary>A property of an extensible control, as its browser script sees it.</summary>
    public class FormProperty
    {
        public readonly string Name;
        public readonly Types Type;
        private object propertyValue;

        public FormProperty(string name, Types type) { Name = name; Type = type; }
        public object parmValue() => propertyValue;
        public void setValueOrBinding(object value) => propertyValue = value;
    }

    /// <summary>An extensible control: template id, resource bundle, properties, and form commands its browser script calls.</summary>
    public class FormTemplateControl : FormControl
    {
        private FormBuildControl buildControl;
        private FormRun formRunValue;
        internal readonly List<FormProperty> Properties = new List<FormProperty>();

        public FormTemplateControl() { }
        public FormTemplateControl(FormBuildControl _build, FormRun _formRun) { }

        public void @new(FormBuildControl _build, FormRun _formRun) { buildControl = _build; formRunValue = _formRun; }
        public void setTemplateId(string id) { }
        public void setResourceBundleName(string name) { }
        public FormProperty addProperty(string name, Types type) { var p = new FormProperty(name, type); Properties.Add(p); return p; }
        public virtual void applyBuild() { }
        public FormBuildControl build() => buildControl;
        public FormRun formRun() => formRunValue;

        /// <summary>Shows each property under the name its parm method gives it for the browser (FormProperty attribute).</summary>
        public override string Shown() => string.Join("; ", Properties.Select(p =>
            PropertyName(p.Name) + "=" + FormControlUtil.convertValueToStr(p.Type, p.parmValue(), 0)));

        private string PropertyName(string method)
            => GetType().GetMethods().Where(m => m.Name == method).Select(m => m.GetCustomAttribute<FormPropertyAttribute>()?.Name).FirstOrDefault(n => n != null) ?? method;

        /// <summary>Runs the [FormCommand] method of that name, as the control's browser script does.</summary>
        public object Command(string command, Newtonsoft.Json.Linq.JArray args)
        {
            var method = GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttribute<FormCommandAttribute>()?.Name == command)
                ?? throw new InvalidOperationException(name() + " has no form command " + command);
            var parameters = method.GetParameters();
            return method.Invoke(this, parameters.Select((p, i) => i < args.Count ? HostValues.FromJson(args[i], p.ParameterType) : HostValues.Empty(p.ParameterType)).ToArray());
        }
    }

    /// <summary>Values of extensible control properties to and from the text the browser script gets.</summary>
    public static class FormControlUtil
    {
        public static string convertValueToStr(Types type, object value, int flags)
            => JsonConvert.SerializeObject(value is List list ? list.Items : value);

        public static object convertStrToValue(Types type, string value, int flags)
            => throw new NotSupportedException("The browser side of extensible controls is not in the stand-in.");
    }

    /// <summary>The form runtime's base: what a form is when only its design is needed.</summary>
    public abstract class xFormRun : XppObjectBase
    {
        public abstract FormDesign design();
    }

    /// <summary>A form: a class deriving from FormRun, whose design its buildDesign method lays out.</summary>
    public class FormRun : xFormRun
    {
        private Args formArgs;
        private FormDesign formDesign;
        private bool isClosed, isClosedOk;

        /// <summary>Reads and runs the next host command while a form waits; false when the input has ended.</summary>
        public static Func<bool> HostInput;

        /// <summary>The open forms, the last on top.</summary>
        public static readonly List<FormRun> Stack = new List<FormRun>();

        public static FormRun Top => Stack.LastOrDefault();

        public Args args() => formArgs;
        public Args args(Args value) => formArgs = value;
        public override FormDesign design() => formDesign ??= new FormDesign(this);
        public string name() => GetType().Name;
        protected virtual void buildDesign(FormDesign design) { }

        public virtual void init()
        {
            buildDesign(design());
            formDesign.CreateExtensibleControls();
        }

        public virtual void run() => Stack.Add(this);

        /// <summary>Keeps reading host commands until the form closes (or the input ends).</summary>
        public virtual void wait()
        {
            while (!isClosed && HostInput != null && HostInput()) { }
        }

        public virtual void close() { isClosed = true; Stack.Remove(this); }
        public virtual void closeOk() { isClosedOk = true; close(); }
        public virtual void closeCancel() => close();
        public bool closed() => isClosed;
        public bool closedOk() => isClosedOk;
    }

    public class ClassFactory : XppObjectBase
    {
        /// <summary>The form of that name (a FormRun class), started with the Args.</summary>
        public FormRun formRunClass(Args args)
        {
            var type = HostTypes.Find(args.name(), true);
            if (type == null || !typeof(FormRun).IsAssignableFrom(type)) throw new InvalidOperationException("No form named " + args.name());
            var form = (FormRun)Activator.CreateInstance(type);
            form.args(args);
            return form;
        }

        public static FormRun formRunClassOnClient(Args args) => new ClassFactory().formRunClass(args);
    }
}

namespace Dynamics.AX.Application.Attributes
{
    public enum FormPropertyKind { Value, BindableValue }

    /// <summary>Names an extensible control's template and build class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormControlAttribute : Attribute
    {
        public FormControlAttribute(string templateId, string resourceBundle, string buildClass) { }
    }

    /// <summary>A parm method of an extensible control that its browser script sees as the named property.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FormPropertyAttribute : Attribute
    {
        public readonly string Name;
        public FormPropertyAttribute(FormPropertyKind kind, string name) { Name = name; }
    }

    /// <summary>A method of an extensible control that its browser script calls by the name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FormCommandAttribute : Attribute
    {
        public readonly string Name;
        public FormCommandAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignControlAttribute : Attribute { public FormDesignControlAttribute(string label) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignComponentCollectionAttribute : Attribute { public FormDesignComponentCollectionAttribute(string name) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignComponentValidChildAttribute : Attribute { public FormDesignComponentValidChildAttribute(string className, string label) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignPropertyAttribute : Attribute { public FormDesignPropertyAttribute(string label, string category) { } }
}
