using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The form of the CRM entity report setups, from which their reports run.
    /// </summary>
    public class LACCRMEntityReport : FormRun
    {
    }
}
