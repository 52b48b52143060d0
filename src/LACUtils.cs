namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Helpers for forms.
    /// </summary>
    public class LACUtils : XppObjectBase
    {
        /// <summary>
        /// A control name that no control of the form's design has yet: the name given, else the name with the
        /// first free number after it.
        /// </summary>
        public static string newFormControlName(Form _form, string _name)
        {
            string controlName = _name;
            int num = 1;
            while (_form.design().controlName(controlName) != null)
            {
                controlName = PredefinedFunctions.strfmt("%1%2", _name, num);
                num++;
            }
            return controlName;
        }
    }
}
