namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A report run.
    /// </summary>
    public class LACReportRun : XppObjectBase
    {
        /// <summary>
        /// The context that a run's field expressions are evaluated in before and after the run: the contract
        /// data, going to the given print destination.
        /// </summary>
        public static LACReportContractData initPrePostProcessing(LACReportContractData _contractData, SrsPrintDestinationSettings _printSettings)
        {
            _contractData.parmPrintDestinationSettings(_printSettings);
            return _contractData;
        }
    }
}
