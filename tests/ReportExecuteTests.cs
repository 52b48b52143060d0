/*
 * Opens LACCRMReportExecute through a url command that carries the record context in q, then
 * checks the run dialog and the report it produces. The q value is percent-encoded key=value pairs
 * joined by &. For example, id%3D11A1%26typename%3Daccount decodes to id=11A1&typename=account.
 * Each further q adds another record context. "close ok" or "close cancel" answers the waiting
 * dialog.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The report run from a record link (LACCRMReportExecute) and its dialog with the resize control.</summary>
    public class ReportExecuteTests
    {
        private const string Link = "url http://127.0.0.1/?mi=LACCRMReportExecute&q=";
        /// <summary>
        /// Inserted before the link, so that the menu item finds a report named CRMReport.
        /// </summary>
        private const string Report = "insert LACReport {\"ReportName\":\"CRMReport\"}";

        [Fact]
        public void RecordLinkShowsTheRunDialogWithTheContextAndTheResizeControl()
        {
            var output = Host.Input(Report, Link + "id%3D11A00000-0000-0000-0000-000000000001%26typename%3Daccount%26orgname%3Dorg", "close cancel");
            // The id comes out in lower case and the keys in alphabetical order, followed by an
            // empty resize control. Cancel writes no document.
            Assert.Contains("Form SysOperationTemplateForm: CRMReport (dialog size 3)\n  id: 11a00000-0000-0000-0000-000000000001\n  orgname: org\n  typename: account\n  LACResizeDialogControl: \n", output.Replace("\r", ""));
            Assert.DoesNotContain("Document server:", output);
        }

        [Fact]
        public void OkRunsTheReportWithTheRecordContextInItsParameters()
        {
            var output = Host.Input(Report, Link + "id%3D11A1%26typename%3Daccount", "close ok");
            // Takes the path of the PDF written by the document server from its output line.
            var pdf = Regex.Match(output, @"Document server: (\S+CRMReport\.pdf)").Groups[1].Value;
            // The PDF text lists the record context as its report parameters.
            Assert.Contains("(id: 11a1) Tj T* (typename: account)", File.ReadAllText(pdf));
        }

        [Fact]
        public void EmptyContextIsAnErrorAndAPairWithoutValueAWarning()
        {
            // Uses Run rather than Input because no dialog should open for an empty q.
            var empty = Host.Run(Report, Link);
            Assert.Contains("Error: No data recieved!", empty);
            Assert.DoesNotContain("SysOperationTemplateForm", empty);
            // The report row inserted above stays in the shared Store, so this run does not insert
            // it again. The key "lone" has no value.
            var output = Host.Input(Link + "id%3D11A2%26lone", "close cancel");
            Assert.Contains("Warning: Invalid parameter; lone", output);
            Assert.Contains("  id: 11a2\n", output.Replace("\r", ""));
        }

        [Fact]
        public void EachFurtherRecordContextGetsItsNumberAfterTheNames()
        {
            var output = Host.Input(Report, Link + "id%3D11A3&q=id%3D11A4", "close cancel");
            // A second q gets its keys numbered, so its id shows as id[1].
            Assert.Contains("  id: 11a3\n  id[1]: 11a4\n", output.Replace("\r", ""));
        }
    }
}
