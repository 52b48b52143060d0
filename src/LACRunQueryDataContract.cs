namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data of a run started from a query of records; the report run's data contract derives from it.
    /// </summary>
    public class LACRunQueryDataContract : XppObjectBase
    {
    }
}
