namespace Dynamics.AX.Application
{
    using System.Text.RegularExpressions;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A text that may be a label id.
    /// </summary>
    public class LACLanguageText : XppObjectBase
    {
        /// <summary>
        /// The text of a label id (@FILEnnn) from its label file; another text as it is.
        /// </summary>
        public static string resolveText(string _text)
        {
            Match label = Regex.Match(_text ?? "", @"^@([A-Za-z]+)\d+$");
            return label.Success ? LabelHelper.GetLabel(label.Groups[1].Value, _text) : _text ?? "";
        }
    }
}
