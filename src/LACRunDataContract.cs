namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The data of a report run: the parameters the run is given.
    /// </summary>
    public class LACRunDataContract : XppObjectBase
    {
        private LACParametersMap parametersMap = new LACParametersMap();

        public LACParametersMap parametersRunMap()
        {
            return this.parametersMap;
        }
    }
}
