/*
 * Holds what a report run is evaluated against. LACReportRun.initPrePostProcessing sets the print
 * destination settings, and LACRunController.run then points the parameters map at the run data
 * contract's map, so both objects share that one map.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data a report run is evaluated against: its print destination settings and its run parameters.
    /// </summary>
    public class LACReportContractData : XppObjectBase
    {
        private SrsPrintDestinationSettings printDestinationSettings;
        /// <summary>
        /// Starts as an empty map, so the getter returns a map even when no setter has been called.
        /// The setter replaces the reference and does not copy entries.
        /// </summary>
        private LACParametersMap parametersMap = new LACParametersMap();

        public LACParametersMap parmParametersMap()
        {
            return this.parametersMap;
        }

        public LACParametersMap parmParametersMap(LACParametersMap _parametersMap)
        {
            this.parametersMap = _parametersMap;
            return this.parametersMap;
        }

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
