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

    /// <summary>
    /// Names of the job info of a report run.
    /// </summary>
    public static class LACJobInfoSymbols
    {
        /// <summary>The node of the output's values, and the start of their names.</summary>
        public const string JobInfo_OutputPrefix = "Output";
        public const string JobInfo_DeleteAfterSending = "DeleteAfterSending";
    }

    /// <summary>
    /// Names the document server uses.
    /// </summary>
    public static class LACServerSymbols
    {
        /// <summary>The storage location of the document server's own documents.</summary>
        public const string DocumentsConnectionId = "Documents";
    }
}
