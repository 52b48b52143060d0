namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The form a report runs from: the caller, the archive form entry of the report and the report, and the
    /// running form.
    /// </summary>
    public class LACArchiveFormContext : XppObjectBase
    {
        private object caller;
        private LACArchiveForms archiveForm;
        private LACReport report;
        private FormRun formRunValue;

        public static LACArchiveFormContext newContext(object _caller, LACArchiveForms _archiveForm, LACReport _report)
        {
            LACArchiveFormContext context = new LACArchiveFormContext();
            context.caller = _caller;
            context.archiveForm = _archiveForm;
            context.report = _report;
            return context;
        }

        public FormRun formRun(FormRun _formRun)
        {
            this.formRunValue = _formRun;
            return this.formRunValue;
        }
    }
}
