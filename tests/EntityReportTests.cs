/*
 * Tests the entity report setup through host commands and direct calls. It covers what inserting a
 * report and its parameters adds to the archive forms and report parameters, and how findReport
 * picks the one active setup whose checked parameters match a request. It also covers how recorded
 * parameters are added, how a connection's CRM unique name is checked, and which fields
 * fieldExpression exposes. findReport results print as a bracketed list: a success flag, then
 * either the report name and id or a reason. The findReport tests first clear all report setups,
 * because the store is shared and a setup without parameters matches any request.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class EntityReportTests
    {
        /// <summary>Setups of other tests would match an unconstrained request too.</summary>
        private static void NoOtherSetups() => Store.Rows(LACCRMEntityReport.__k_LACCRMEntityReportId).Clear();

        private static string Rows(string output, string marker)
            => string.Join("\n", output.Split('\n').Where(l => l.Contains(marker)));

        [Fact]
        public void InsertBuildsArchiveFormEntryAndReportParameters()
        {
            var output = Host.Run("insert LACCRMEntityReport {\"ReportName\":\"ER8Insert\",\"Active\":1}");
            // The inserted report gets a new braced, uppercase GUID as its Id, which is read back
            // from the printed row.
            string id = Regex.Match(output, @"ReportName=ER8Insert; Active=Yes; Id=(\{[0-9A-F-]{36}\})").Groups[1].Value;
            Assert.NotEqual("", id);
            output = Host.Run("insert LACCRMEntityReportParms {\"EntityReportId\":\"" + id + "\",\"Name\":\"ER8Type\",\"Value\":\"account\",\"Check\":1}",
                              "show LACArchiveForms", "show LACReportParameter");
            // Adding a parameter registers the report in the archive forms under form
            // LACCRMEntityReport with the fixed control name shown.
            Assert.Contains("ReportName=ER8Insert; LACCRMEntityReportId=" + id + "; FormName=LACCRMEntityReport; ControlName=###NotExist###", output);
            // The parameter also becomes a report parameter of that report.
            Assert.Contains("ReportName=ER8Insert; ParameterName=ER8Type", Rows(output, "LACReportParameter RecId"));
        }

        [Fact]
        public void FindReportGivesTheOneMatchingSetupOrSaysWhy()
        {
            NoOtherSetups();
            // A checks PrimaryEntityType against account, and B checks it against contact.
            const string a = "{E8000000-0000-0000-0000-00000000000A}", b = "{E8000000-0000-0000-0000-00000000000B}";
            var output = Host.Run("insert LACCRMEntityReport {\"Id\":\"" + a + "\",\"ReportName\":\"ER8A\",\"Active\":1}",
                                  "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + a + "\",\"Name\":\"PrimaryEntityType\",\"Value\":\"account\",\"Check\":1}",
                                  "insert LACCRMEntityReport {\"Id\":\"" + b + "\",\"ReportName\":\"ER8B\",\"Active\":1}",
                                  "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + b + "\",\"Name\":\"PrimaryEntityType\",\"Value\":\"contact\",\"Check\":1}",
                                  "call LACCRMEntityReport.findReport {\"genericParameters\":{\"PrimaryEntityType\":\"account\"}}",
                                  "call LACCRMEntityReport.findReport {\"genericParameters\":{\"PrimaryEntityType\":\"lead\"}}",
                                  "call LACCRMEntityReport.findReport {\"genericParameters\":{}}",
                                  "insert LACCRMEntityReport {\"ReportName\":\"ER8Any\",\"Active\":1}",
                                  "call LACCRMEntityReport.findReport {\"genericParameters\":{\"PrimaryEntityType\":\"account\"}}");
            // An account request matches only A.
            Assert.Contains("[true, ER8A, " + a + "]", output);
            // A lead request matches neither setup. An empty request matches neither too, because
            // both setups check a parameter it lacks.
            Assert.Equal(2, Regex.Matches(output, Regex.Escape("[false, No entity report setup matches the request]")).Count);
            // ER8Any has no parameters and so matches every request. Together with A, it makes the
            // account request ambiguous, and the names may come in either order.
            Assert.Matches(@"\[false, More than one entity report setup matches the request: (ER8A,ER8Any|ER8Any,ER8A)\]", output);
        }

        [Fact]
        public void FindReportLeavesOutRecordingInactiveAndUncheckedSetups()
        {
            NoOtherSetups();
            // Neither the recording setup nor the inactive one is picked; only ER8Free is.
            var output = Host.Run("insert LACCRMEntityReport {\"Id\":\"{E8000000-0000-0000-0000-0000000000C1}\",\"ReportName\":\"ER8Rec\",\"Active\":1,\"Recording\":1}",
                                  "insert LACCRMEntityReport {\"ReportName\":\"ER8Off\",\"Active\":0}",
                                  "insert LACCRMEntityReport {\"Id\":\"{E8000000-0000-0000-0000-0000000000C2}\",\"ReportName\":\"ER8Free\",\"Active\":1}",
                                  "insert LACCRMEntityReportParms {\"EntityReportId\":\"{E8000000-0000-0000-0000-0000000000C2}\",\"Name\":\"PrimaryEntityType\",\"Value\":\"contact\",\"Check\":0}",
                                  "call LACCRMEntityReport.findReport {\"genericParameters\":{\"PrimaryEntityType\":\"account\",\"Language\":\"en-us\"}}");
            // ER8Free's parameter is not checked, so its contact value does not exclude it, and
            // neither does the extra Language entry.
            Assert.Contains("[true, ER8Free, {E8000000-0000-0000-0000-0000000000C2}]", output);
        }

        [Fact]
        public void RecordedParametersAreReplacedWithTheirReportParameters()
        {
            const string id = "{E8000000-0000-0000-0000-000000000003}";
            // The name is 81 characters long.
            string longName = "ER8Recorded" + new string('x', 70);
            var output = Host.Run("insert LACCRMEntityReport {\"Id\":\"" + id + "\",\"ReportName\":\"ER8Record\",\"Active\":1,\"Recording\":1}",
                                  "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + id + "\",\"Name\":\"ER8Kept\",\"Value\":\"mine\"}",
                                  "call LACCRMEntityReport.buildRecordedParameters {\"this\":{\"Id\":\"" + id + "\"},\"genericParameters\":{\"" + longName + "\":\"1\"}}",
                                  "call LACCRMEntityReport.buildRecordedParameters {\"this\":{\"Id\":\"" + id + "\"},\"genericParameters\":{\"ER8Kept\":\"run\",\"ER8New\":\"2\"}}",
                                  "show LACCRMEntityReportParms", "show LACReportParameter");
            // Only the last listing, printed after both calls, is checked.
            var after = output.Substring(output.LastIndexOf("> show LACCRMEntityReportParms"));
            // An existing parameter keeps its stored value, even though the request sends another.
            Assert.Contains("Name=ER8Kept; Value=mine", after);
            // A name the setup lacks is added with the request's value and marked as recorded.
            Assert.Contains("Name=ER8New; Value=2; Recorded=Yes", after);
            // The 81-character name leaves no parameter behind.
            Assert.DoesNotContain("ER8Recorded", after);
            // Both the kept and the new parameter appear as report parameters.
            Assert.Contains("ParameterName=ER8New", after);
            Assert.Contains("ParameterName=ER8Kept", after);
        }

        [Fact]
        public void ValidateConnectionsReportsAnotherCRM()
        {
            var output = Host.Run("insert LACConnection {\"ConnectionType\":\"CRM\",\"ConnectionId\":\"ER8Conn\",\"InstanceName\":\"ER8Inst\"}",
                                  "insert LACCRMSetup {\"Name\":\"ER8Inst\",\"CRMUniqueName\":\"org8\"}",
                                  "call LACCRMEntityReport.validateConnections {\"this\":{\"CRMConnectionId\":\"ER8Conn\"},\"uniqueCRMName\":\"org8\"}",
                                  "call LACCRMEntityReport.validateConnections {\"this\":{\"CRMConnectionId\":\"ER8Conn\"},\"uniqueCRMName\":\"other\"}");
            // The mismatch message names the requested unique name, the connection, and the unique
            // name of the connection's setup.
            Assert.Contains("The CRM unique name other does not match connection ER8Conn, whose CRM unique name is org8", output);
            // Only the second call reports a mismatch, and the matching unique name gives no
            // message.
            Assert.Single(output.Split('\n'), l => l.Contains("does not match"));
        }

        [Fact]
        public void FieldExpressionRegistersTheThreeFields()
        {
            // FieldValues holds names and values in turn.
            var setup = new LACCRMEntityReport { ReportName = "ER8Fields", FieldValues = new object[] { "CEDocumentFolder", "Docs", "RegardingPropertyName", "accountid", "Other", "x" } };
            var fields = setup.fieldExpression();
            Assert.Equal("Docs", fields.getField(LACCRMSymbols.EntityReport_DocumentFolder, null, "ER8Fields"));
            Assert.Equal("accountid", fields.getField(LACCRMSymbols.EntityReport_RegardingPropertyName, null, "ER8Fields"));
            // The regarding property value is registered but empty, since no value for it is
            // given.
            Assert.Equal("", fields.getField(LACCRMSymbols.EntityReport_RegardingPropertyValue, null, "ER8Fields"));
            // A field that is not among the three gives null, even though Other has a value.
            Assert.Null(fields.getField("Other", null, "ER8Fields"));
        }
    }
}
