namespace Dynamics.AX.Application
{
    using System;
    using System.Globalization;
    using System.Xml;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>Base of the XML exports of setups: the version entries of the root element, and field values as text.</summary>
    public class LACXMLExportBase : XppObjectBase
    {
        public static XppPrePostDelegate RootLevelVersionsPostHandler;

        /// <summary>The version entries (name, value) written on the root element; the base has none, extensions add theirs.</summary>
        public virtual Map RootLevelVersions()
        {
            Map versions = null;
            if (RootLevelVersionsPostHandler != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                args.setReturnValue(versions);
                RootLevelVersionsPostHandler(args);
                versions = (Map)args.getReturnValue();
            }
            return versions;
        }

        /// <summary>Writes a value into the element: a container as one Item element per value, with its type.</summary>
        public static void WriteValue(XmlElement _element, object _value)
        {
            if (_value is object[] container)
            {
                foreach (object item in container)
                {
                    XmlElement itemElement = (XmlElement)_element.AppendChild(_element.OwnerDocument.CreateElement("Item"));
                    itemElement.SetAttribute("type", PredefinedFunctions.Typeof(item).ToString());
                    WriteValue(itemElement, item);
                }
                return;
            }
            _element.InnerText = ValueText(_value);
        }

        /// <summary>A value as text: ids as {GUID}, enums and booleans as numbers, dates as yyyy-MM-dd (date and time values
        /// as yyyy-MM-ddTHH:mm:ss), numbers invariant.</summary>
        public static string ValueText(object _value)
        {
            switch (_value)
            {
                case Guid g: return PredefinedFunctions.Guid2Str(g);
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case object v when PredefinedFunctions.Typeof(v) == Types.Date || PredefinedFunctions.Typeof(v) == Types.UtcDateTime:
                    DateTime d = CastHelper.ObjectToDateTime(v);
                    return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return CastHelper.ObjectToString(_value);
            }
        }
    }
}
