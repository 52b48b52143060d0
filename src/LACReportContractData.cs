namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data a report run is evaluated against: its print destination settings.
    /// </summary>
    public class LACReportContractData : XppObjectBase
    {
        private SrsPrintDestinationSettings printDestinationSettings;

        public static LACReportContractData construct()
        {
            return new LACReportContractData();
        }

        public SrsPrintDestinationSettings parmPrintDestinationSettings()
        {
            return this.printDestinationSettings;
        }

        public SrsPrintDestinationSettings parmPrintDestinationSettings(SrsPrintDestinationSettings _printDestinationSettings)
        {
            this.printDestinationSettings = _printDestinationSettings;
            return this.printDestinationSettings;
        }
    }
}
