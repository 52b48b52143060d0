namespace Dynamics.AX.Application
{
    /// <summary>
    /// Names the report setups use.
    /// </summary>
    public static class LACSymbols
    {
        /// <summary>The report field that gives the language the report runs in.</summary>
        public const string Report_Language = "Language";
    }
}
