/*
 * Holds where one report run goes and which of the module's print media that destination uses.
 * Every string setter turns null into "", and each one-argument overload stores its value and
 * returns it. pack writes a fixed 14-element container that starts with the version. unpack
 * accepts only a container of exactly that length and version, and leaves every field unchanged
 * otherwise. The output-file map and the linked print destination settings are not packed, so a
 * pack/unpack round trip restores neither of them.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Dynamics.AX.Application.ExtensibleEnumValues;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Where a report run goes: the destination type and its printer, file, e-mail or fax values, whether the
    /// run may be (and is) forced to run again, whether the output's data is handed back, and the output files
    /// of the run by file type.
    /// </summary>
    [DataContractAttribute("LACDestinationSettings")]
    public class LACDestinationSettings : XppObjectBase, SysPackable
    {
        /// <summary>
        /// Always the first element of the packed container, and unpack rejects any other value, so
        /// changing the packed layout needs a new number here.
        /// </summary>
        private const int CurrentVersion = 1;
        /// <summary>
        /// Screen is both the start value and the fallback in LACDest4Print2SRSPrintMediumType, so
        /// untouched settings map to LACScreen.
        /// </summary>
        private LACDestTypes4Print destType = LACDestTypes4Print.Screen;
        /// <summary>
        /// The string fields start as "" and their setters keep them non-null, so callers can
        /// concatenate or compare them without a null check.
        /// </summary>
        private string printerName = "";
        private string customPortName = "";
        private string emailToValue = "";
        private string emailCCValue = "";
        private string emailBccValue = "";
        private string emailSubjectValue = "";
        private string emailBodyValue = "";
        private string faxValue = "";
        private string reportNameValue = "";
        /// <summary>
        /// These three flags start at the NoYes default and are carried only through pack/unpack,
        /// because none of them has a DataMember attribute.
        /// </summary>
        private NoYes returnFileDataValue;
        private NoYes allowForcedReRunValue;
        private NoYes forceReRunValue;
        /// <summary>
        /// Keyed by LACFileType with LACAttachmentFile values; created on first use by
        /// outputFileMap and never packed.
        /// </summary>
        private Map outputFiles;
        private SrsPrintDestinationSettings printDestinationSettings;

        public LACDestTypes4Print destTypes4Print() => destType;
        /// <summary>
        /// Only the setting overloads carry DataMember names, so the contract names come from these
        /// setters.
        /// </summary>
        [DataMemberAttribute("DestTypes4Print")]
        public LACDestTypes4Print destTypes4Print(LACDestTypes4Print _value) => destType = _value;

        public string printer() => printerName;
        [DataMemberAttribute("Printer")]
        public string printer(string _value) => printerName = _value ?? "";

        public string customPort() => customPortName;
        [DataMemberAttribute("CustomPort")]
        public string customPort(string _value) => customPortName = _value ?? "";

        public string emailTo() => emailToValue;
        [DataMemberAttribute("EmailTo")]
        public string emailTo(string _value) => emailToValue = _value ?? "";

        public string emailCC() => emailCCValue;
        [DataMemberAttribute("EmailCC")]
        public string emailCC(string _value) => emailCCValue = _value ?? "";

        public string emailBcc() => emailBccValue;
        [DataMemberAttribute("EmailBcc")]
        public string emailBcc(string _value) => emailBccValue = _value ?? "";

        public string emailSubject() => emailSubjectValue;
        [DataMemberAttribute("EmailSubject")]
        public string emailSubject(string _value) => emailSubjectValue = _value ?? "";

        public string emailBody() => emailBodyValue;
        [DataMemberAttribute("EmailBody")]
        public string emailBody(string _value) => emailBodyValue = _value ?? "";

        public string fax() => faxValue;
        [DataMemberAttribute("Fax")]
        public string fax(string _value) => faxValue = _value ?? "";

        /// <summary>The report whose permissions the settings follow.</summary>
        public string reportName() => reportNameValue;
        [DataMemberAttribute("ReportName")]
        public string reportName(string _value) => reportNameValue = _value ?? "";

        public NoYes returnFileData() => returnFileDataValue;
        public NoYes returnFileData(NoYes _value) => returnFileDataValue = _value;

        /// <summary>
        /// Only setters exist for allowForcedReRun and forceReRun here, so their values leave the
        /// object only through pack.
        /// </summary>
        public NoYes allowForcedReRun(NoYes _value) => allowForcedReRunValue = _value;

        public NoYes forceReRun(NoYes _value) => forceReRunValue = _value;

        /// <summary>The output files of the run, by file type.</summary>
        public Map outputFileMap()
        {
            // The map is created on the first call, and every later call returns that same
            // instance, so insertions through outputFileMap are kept.
            if (this.outputFiles == null)
            {
                this.outputFiles = new Map(Types.Enum, Types.Class);
            }
            return this.outputFiles;
        }

        /// <summary>The output file of a file type; null when the run gave none.</summary>
        public LACAttachmentFile outputFile(LACFileType _fileType)
        {
            // The exists check comes before the cast and lookup, so a file type with no output
            // yields null instead of reaching lookup.
            return this.outputFileMap().exists(_fileType) ? (LACAttachmentFile)this.outputFileMap().lookup(_fileType) : null;
        }

        /// <summary>The host's print destination settings these settings belong to.</summary>
        public SrsPrintDestinationSettings srsPrintDestinationSettings()
        {
            return this.printDestinationSettings;
        }

        public SrsPrintDestinationSettings srsPrintDestinationSettings(SrsPrintDestinationSettings _printDestinationSettings)
        {
            this.printDestinationSettings = _printDestinationSettings;
            return this.printDestinationSettings;
        }

        /// <summary>
        /// The print medium that prints to a destination type.
        /// </summary>
        public static SRSPrintMediumType LACDest4Print2SRSPrintMediumType(LACDestTypes4Print _destType)
        {
            // The mapping is many-to-one: Screen and any value not listed fall to LACScreen.
            switch (_destType)
            {
                case LACDestTypes4Print.Printer: return SRSPrintMediumType_LACExtension_Values.LACPrinter;
                case LACDestTypes4Print.File: return SRSPrintMediumType_LACExtension_Values.LACFile;
                case LACDestTypes4Print.Email: return SRSPrintMediumType_LACExtension_Values.LACEmail;
                // A CRM activity path prints as e-mail, so the medium alone cannot tell it apart
                // from Email.
                case LACDestTypes4Print.LACCRMActivityPath: return SRSPrintMediumType_LACExtension_Values.LACEmail;
                case LACDestTypes4Print.Fax: return SRSPrintMediumType_LACExtension_Values.LACFax;
                case LACDestTypes4Print.CustomPrinter: return SRSPrintMediumType_LACExtension_Values.LACCustomPrinter;
                case LACDestTypes4Print.Inbox: return SRSPrintMediumType_LACExtension_Values.LACInbox;
                default: return SRSPrintMediumType_LACExtension_Values.LACScreen;
            }
        }

        /// <summary>
        /// Whether a print medium is one of the module's own.
        /// </summary>
        public static bool isLACSRSPrintMediumType(SRSPrintMediumType _medium)
        {
            // This holds only while the seven module media stay contiguous from LACScreen (100) to
            // LACInbox (106): 103 is true, 107 is false.
            return _medium >= SRSPrintMediumType_LACExtension_Values.LACScreen && _medium <= SRSPrintMediumType_LACExtension_Values.LACInbox;
        }

        public object[] pack()
        {
            // The element order is the layout unpack reads: 0 is the version, 1 is destType as an
            // int, 2–10 are the strings, and 11–13 are the flags as ints.
            return new object[] { CurrentVersion, (int)destType, printerName, customPortName, emailToValue, emailCCValue, emailBccValue,
                emailSubjectValue, emailBodyValue, faxValue, reportNameValue, (int)returnFileDataValue, (int)allowForcedReRunValue, (int)forceReRunValue };
        }

        public bool unpack(object[] _packed)
        {
            // A container of the wrong length or version returns false before any field is
            // assigned, so a failed unpack leaves the current values in place.
            if (PredefinedFunctions.qlen(_packed) != 14 || CastHelper.ObjectToInt(_packed[0]) != CurrentVersion)
            {
                return false;
            }
            // The int is cast straight back to the enum without a range check, so any stored
            // number becomes a destination type.
            destType = (LACDestTypes4Print)CastHelper.ObjectToInt(_packed[1]);
            printerName = CastHelper.ObjectToString(_packed[2]);
            customPortName = CastHelper.ObjectToString(_packed[3]);
            emailToValue = CastHelper.ObjectToString(_packed[4]);
            emailCCValue = CastHelper.ObjectToString(_packed[5]);
            emailBccValue = CastHelper.ObjectToString(_packed[6]);
            emailSubjectValue = CastHelper.ObjectToString(_packed[7]);
            emailBodyValue = CastHelper.ObjectToString(_packed[8]);
            faxValue = CastHelper.ObjectToString(_packed[9]);
            reportNameValue = CastHelper.ObjectToString(_packed[10]);
            returnFileDataValue = (NoYes)CastHelper.ObjectToInt(_packed[11]);
            allowForcedReRunValue = (NoYes)CastHelper.ObjectToInt(_packed[12]);
            forceReRunValue = (NoYes)CastHelper.ObjectToInt(_packed[13]);
            return true;
        }
    }
}
