// Stand-in for the ERP host's web client acting on forms, as console commands: the user's clicks, entries and
// closing of the form on top, the browser script's form commands, and the display of the form on top (of a form
// with tab pages, only the visible page and its controls).
using System;
using System.Linq;
using Dynamics.AX.Application;
using Newtonsoft.Json.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class HostConsole
    {
        private static FormRun TopForm => FormRun.Top ?? throw new InvalidOperationException("No form is open.");

        private static FormControl TopControl(string name)
            => TopForm.design().controlName(name) ?? throw new InvalidOperationException(TopForm.name() + " has no control " + name);

        /// <summary>click control: the user presses a button (or clicks a control) of the form on top.</summary>
        [HostCommand("click")]
        private void Click(string rest)
        {
            var control = TopControl(rest.Trim());
            if (!control.enabled() || !control.visible()) throw new InvalidOperationException(control.name() + " is not enabled.");
            control.clicked();
        }

        /// <summary>set control value: the user enters a value in a control of the form on top.</summary>
        [HostCommand("set")]
        private void Set(string rest)
        {
            string head = rest.Trim().Split(' ')[0];
            var control = TopControl(head);
            control.value(rest.Trim().Substring(head.Length).Trim());
            control.modified();
        }

        /// <summary>close [ok|cancel]: the user closes the form on top.</summary>
        [HostCommand("close")]
        private void Close(string rest)
        {
            string how = rest.Trim().ToLowerInvariant();
            if (how == "ok") TopForm.closeOk();
            else if (how == "cancel") TopForm.closeCancel();
            else TopForm.close();
        }

        /// <summary>command control name [json array]: the control's browser script runs one of its form commands.</summary>
        [HostCommand("command")]
        private void Command(string rest)
        {
            var parts = rest.Trim().Split(new[] { ' ' }, 3);
            if (!(TopControl(parts[0]) is FormTemplateControl control)) throw new InvalidOperationException(parts[0] + " is not an extensible control.");
            var result = control.Command(parts[1], parts.Length > 2 ? JArray.Parse(parts[2]) : new JArray());
            if (result != null) output.WriteLine(HostValues.Show(result));
        }

        /// <summary>Prints the form on top: its name, its controls with values and properties, and the enabled buttons.</summary>
        [HostReport]
        private void ReportForm()
        {
            var form = FormRun.Top;
            if (form == null) return;
            output.WriteLine("Form " + form.name());
            var hiddenTabs = form.design().Controls.OfType<FormTabPageControl>().Where(t => !t.visible()).SelectMany(t => t.Controls.Prepend(t)).ToHashSet();
            foreach (var c in form.design().Controls.Where(c => !(c is FormButtonControl) && !hiddenTabs.Contains(c)))
            {
                output.WriteLine("  " + c.name() + ": " + c.Shown().Replace("\r\n", "\\n").Replace("\n", "\\n") + (c.visible() ? "" : " [hidden]") + (c.enabled() ? "" : " [disabled]") + (c.mandatory() ? " [mandatory]" : ""));
                if (c is FormGridControl grid) foreach (var row in grid.ShownRows()) output.WriteLine("    " + row);
            }
            output.WriteLine("  Buttons: " + string.Join(", ", form.design().Controls.OfType<FormButtonControl>().Where(b => b.visible() && b.enabled() && !hiddenTabs.Contains(b)).Select(b => b.name())));
        }
    }
}
