// Stand-in for the ERP host's SysWizard (a wizard class that runs its form's tabs with Back, Next, Finish and
// Cancel) and the tab pages of a form: the wizard opens the form named by formname() with itself as the caller,
// adds the navigation buttons, shows one tab page at a time, and enables the buttons from its per-tab flags.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>A tab page of a form: the controls added through it are shown only while the page is visible.</summary>
    public class FormTabPageControl : FormControl
    {
        private FormDesign design;
        internal readonly List<FormControl> Controls = new List<FormControl>();

        public FormControl addControl(FormControlType _type, string _name)
        {
            FormControl control = design.addControl(_type, _name);
            Controls.Add(control);
            return control;
        }

        internal static FormTabPageControl Add(FormDesign _design, string _name, string _caption)
        {
            var page = new FormTabPageControl { design = _design };
            page.name(_name);
            page.value(_caption);
            _design.Controls.Add(page);
            return page;
        }
    }

    public static class FormDesignTabPages
    {
        /// <summary>Adds a tab page (the tab pages of a design in the order added are its tabs, 1 for the first).</summary>
        public static FormTabPageControl addTabPage(this FormDesign _design, string _name, string _caption) => FormTabPageControl.Add(_design, _name, _caption);
    }

    /// <summary>A per-tab flag of a wizard, indexed [tab, flag]: set when the flag is false, read when it is true.</summary>
    public class SysWizardTabFlags
    {
        private readonly Dictionary<int, bool> flags = new Dictionary<int, bool>();
        private readonly SysWizardNavigation wizard;

        internal SysWizardTabFlags(SysWizardNavigation _wizard) { wizard = _wizard; }

        public bool this[int _tab, bool _flag]
        {
            get => flags.TryGetValue(_tab, out bool enabled) && enabled;
            set
            {
                if (_flag) return;
                flags[_tab] = value;
                wizard.UpdateButtons();
            }
        }
    }

    /// <summary>The wizard's navigation: the per-tab flags of its buttons set through methods.</summary>
    public abstract class SysWizardNavigation : XppObjectBase
    {
        internal readonly SysWizardTabFlags NextFlags, BackFlags, FinishFlags;

        protected SysWizardNavigation()
        {
            NextFlags = new SysWizardTabFlags(this);
            BackFlags = new SysWizardTabFlags(this);
            FinishFlags = new SysWizardTabFlags(this);
        }

        public void nextEnabled(bool _enabled, int _tab) => NextFlags[_tab, false] = _enabled;
        public void nextEnabled(bool _enabled, int _tab, bool _update) => NextFlags[_tab, false] = _enabled;
        public void backEnabled(bool _enabled, int _tab) => BackFlags[_tab, false] = _enabled;
        public void backEnabled(bool _enabled, int _tab, bool _update) => BackFlags[_tab, false] = _enabled;
        public void finishEnabled(bool _enabled, int _tab) => FinishFlags[_tab, false] = _enabled;
        public void finishEnabled(bool _enabled, int _tab, bool _update) => FinishFlags[_tab, false] = _enabled;

        internal abstract void UpdateButtons();
    }

    public class SysWizard : SysWizardNavigation
    {
        /// <summary>The wizard's form, once init has opened it.</summary>
        public FormRun formRun;
        private List<FormTabPageControl> tabs = new List<FormTabPageControl>();
        private readonly HashSet<int> skipped = new HashSet<int>();
        private int tab;

        public new SysWizardTabFlags nextEnabled => NextFlags;
        public new SysWizardTabFlags backEnabled => BackFlags;
        public new SysWizardTabFlags finishEnabled => FinishFlags;

        public virtual string formname() => "";
        public static string description() => "";

        /// <summary>Opens the form with the wizard as its caller, adds the navigation buttons, and sets the buttons' flags.</summary>
        public virtual bool init()
        {
            Args args = new Args(this.formname());
            args.caller(this);
            formRun = new ClassFactory().formRunClass(args);
            formRun.init();
            FormDesign design = formRun.design();
            tabs = design.Controls.OfType<FormTabPageControl>().ToList();
            design.addControl(FormControlType.Button, "Back").Clicked = this.back;
            design.addControl(FormControlType.Button, "Next").Clicked = this.next;
            design.addControl(FormControlType.Button, "Finish").Clicked = () => { if (this.validate()) this.finish(); };
            design.addControl(FormControlType.Button, "Cancel").Clicked = formRun.closeCancel;
            this.SetupNavigation();
            this.ShowTab(1);
            return true;
        }

        public virtual void SetupNavigation() { }
        public virtual bool validate() => true;

        /// <summary>Shows the form until the user closes it; true when the wizard was finished.</summary>
        public bool prompt()
        {
            formRun.run();
            formRun.wait();
            return formRun.closedOk();
        }

        /// <summary>What the wizard does once finished; the base does nothing more.</summary>
        public virtual void run() { }

        public int curTab() => tab;
        public void skipTab(int _tab, bool _skip) { if (_skip) skipped.Add(_tab); else skipped.Remove(_tab); }

        public virtual void next() => this.Move(1);
        public virtual void back() => this.Move(-1);
        public virtual void finish() => formRun.closeOk();

        /// <summary>Goes to the next (or previous) tab that is not skipped; stays when there is none.</summary>
        private void Move(int _step)
        {
            for (int t = tab + _step; t >= 1 && t <= tabs.Count; t += _step)
                if (!skipped.Contains(t)) { this.ShowTab(t); return; }
        }

        private void ShowTab(int _tab)
        {
            tab = _tab;
            for (int t = 1; t <= tabs.Count; t++) tabs[t - 1].visible(t == tab);
            this.UpdateButtons();
        }

        internal override void UpdateButtons()
        {
            FormDesign design = formRun?.design();
            if (design?.controlName("Next") == null) return;
            design.controlName("Back").enabled(BackFlags[tab, true]);
            design.controlName("Next").enabled(NextFlags[tab, true]);
            design.controlName("Finish").enabled(FinishFlags[tab, true]);
        }
    }
}
