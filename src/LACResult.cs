namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The result of a report run: the destinations it went to, each with its output files.
    /// </summary>
    public class LACResult : XppObjectBase
    {
        private Set destinations = new Set(Types.Class);

        public Set destinationSet()
        {
            return this.destinations;
        }
    }
}
