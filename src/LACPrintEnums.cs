namespace Dynamics.AX.Application
{
    /// <summary>The destination a report is printed to.</summary>
    public enum LACDestTypes4Print
    {
        Screen = 0,
        Printer = 1,
        File = 2,
        Email = 3,
        Fax = 4,
        CustomPrinter = 5,
        Inbox = 6,
        LACCRMActivityPath = 7
    }

    /// <summary>The kinds of output file a report run gives: the report, its job info, and the report as PDF.</summary>
    public enum LACFileType
    {
        Report = 0,
        Job = 1,
        LACPdf = 2
    }

    /// <summary>The kind of a printer.</summary>
    public enum LACPrinterType
    {
        Standard = 0,
        Zebra = 1
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>The print media the module adds to the host's SRSPrintMediumType, one for each destination.</summary>
    public static class SRSPrintMediumType_LACExtension_Values
    {
        public const SRSPrintMediumType LACScreen = (SRSPrintMediumType)100;
        public const SRSPrintMediumType LACPrinter = (SRSPrintMediumType)101;
        public const SRSPrintMediumType LACFile = (SRSPrintMediumType)102;
        public const SRSPrintMediumType LACEmail = (SRSPrintMediumType)103;
        public const SRSPrintMediumType LACFax = (SRSPrintMediumType)104;
        public const SRSPrintMediumType LACCustomPrinter = (SRSPrintMediumType)105;
        public const SRSPrintMediumType LACInbox = (SRSPrintMediumType)106;
    }
}
