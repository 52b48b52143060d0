// Stand-in for more of the ERP host's X++ runtime kernel: multiplication and comparison. It is not the host: only the
// members that src calls.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class MultiplyHelper
    {
        public static long Multiply(long a, long b) => a * b;
    }

    public static class LessThanHelper
    {
        public static bool LessThan(object a, object b) => System.Convert.ToDecimal(a) < System.Convert.ToDecimal(b);
    }
}
