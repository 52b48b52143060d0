namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The interface LACICRMInstanceWizard
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification="Compiler generated.")]
    public interface LACICRMInstanceWizard
    {
        /// <summary>
        /// The method ValidatelinkTypeTab
        /// </summary>
        bool ValidatelinkTypeTab();

        /// <summary>
        /// The method ValidateAppRegTab
        /// </summary>
        bool ValidateAppRegTab();

        /// <summary>
        /// The method ValidateEditTab
        /// </summary>
        bool ValidateEditTab();

        /// <summary>
        /// The method ValidateCRMConnection
        /// </summary>
        void ValidateCRMConnection();

        /// <summary>
        /// The method Finish
        /// </summary>
        void Finish();
    }
}
