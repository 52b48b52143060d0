/*
 * Calls the LACPrintServiceContract service methods through the host console and checks the text
 * they print, including the message printed when no parameters arrive. It also checks that
 * inserted LACCRMRequestLog rows show up in a listing. Each test sends all its calls in one
 * Host.Run, so one output holds both the success and the refusal.
 */
using Xunit;

namespace Tests
{
    public class PrintServiceTests
    {
        [Fact]
        public void PrintReportStrEchoesOrSaysNoParameters()
        {
            // The second call passes an empty string, which gets the no-parameters message instead
            // of the echo.
            var output = Host.Run("call LACPrintServiceContract.PrintReportStr {\"_parameters\":\"id=1&orgname=org\"}",
                                  "call LACPrintServiceContract.PrintReportStr {\"_parameters\":\"\"}");
            Assert.Contains("Test succeeded: id=1&orgname=org", output);
            Assert.Contains("No parameters recieved!", output);
        }

        [Fact]
        public void PrintReportCRMStdNeedsAllFiveValues()
        {
            // The second call differs only in an empty orgname, and one empty value is enough to
            // refuse the whole call. The success line lists the five values in a fixed order.
            var output = Host.Run("call LACPrintServiceContract.PrintReportCRMStd {\"id\":\"42\",\"orglcid\":\"1033\",\"orgname\":\"org\",\"type\":\"1\",\"userlcid\":\"1030\"}",
                                  "call LACPrintServiceContract.PrintReportCRMStd {\"id\":\"42\",\"orglcid\":\"1033\",\"orgname\":\"\",\"type\":\"1\",\"userlcid\":\"1030\"}");
            Assert.Contains("Test succeeded: id=42, orglcid=1033, orgname=org, type=1, userlcid=1030", output);
            Assert.Contains("No parameters recieved!", output);
        }

        [Fact]
        public void PrintReportListsEachPair()
        {
            // A map gets one key:value line per pair, while an empty object counts as no
            // parameters.
            var output = Host.Run("call LACPrintServiceContract.PrintReport {\"_parameters\":{\"a\":\"1\",\"b\":\"2\"}}",
                                  "call LACPrintServiceContract.PrintReport {\"_parameters\":{}}");
            Assert.Contains("a:1", output);
            Assert.Contains("b:2", output);
            Assert.Contains("No parameters recieved!", output);
        }

        [Fact]
        public void InsertedRecordsAreListed()
        {
            // The Store is shared between tests, so the listing may hold rows of other tests; the
            // checks only look for these two.
            var output = Host.Run("insert LACCRMRequestLog {\"Parameters\":\"log=1\"}", "insert LACCRMRequestLog {\"Parameters\":\"log=2\"}", "show LACCRMRequestLog");
            // Searches only from the show command on, so that the echoed insert commands cannot
            // satisfy the checks.
            var listed = output.Substring(output.IndexOf("> show"));
            Assert.Contains("Parameters=log=1", listed);
            Assert.Contains("Parameters=log=2", listed);
        }
    }
}
