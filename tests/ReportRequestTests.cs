/*
 * Tests newReport of LACCRMReportExecuteContract, which answers a CRM request with the options of
 * a report run dialog as a JSON object. Setup builds insert lines for one report's whole
 * configuration, Request builds the request body, and Response takes the response object from the
 * last JSON line of output. ReportRunTests reuses all three helpers. The Store is shared and tests
 * run one at a time, so each test first calls ClearSetups so that only its own entity report can
 * match, and uses report and org names of its own.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class ReportRequestTests
    {
        /// <summary>The setups of a CRM report request: the report, the CRM setup and connection, an entity report for the
        /// entity with a checked parameter (and the given fields), printers with a Zebra profile, overlay, document type,
        /// file format and languages.</summary>
        internal static string[] Setup(string report, string entity, string org, int crmPort, string setupFields = "")
        {
            // A new braced upper-case GUID links the entity report to its parameter row, so that
            // repeated Setups never share an id.
            string id = "{" + System.Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            // The CRM setup is named report + "Crm" and has org as its unique name. The connection
            // report + "Conn" points to that setup, and the entity report uses the connection.
            // setupFields is spliced into the entity report object, so it must start with a comma,
            // as in ,"Recording":1.
            return new[]
            {
                "insert LACReport {\"ReportName\":\"" + report + "\",\"Active\":1,\"Title\":\"Title of " + report + "\"}",
                "insert LACCRMSetup {\"Name\":\"" + report + "Crm\",\"CRMUniqueName\":\"" + org + "\",\"CRMApiUrl\":\"http://127.0.0.1:" + crmPort + "/\",\"CRMAuthorityUrl\":\"http://127.0.0.1:" + crmPort + "/tenant\",\"CRMClientId\":\"rr-client\",\"CRMClientSecret\":\"rr-secret\",\"CRMVersion\":\"9.2\"}",
                "insert LACConnection {\"ConnectionType\":\"CRM\",\"ConnectionId\":\"" + report + "Conn\",\"InstanceName\":\"" + report + "Crm\"}",
                "insert LACCRMEntityReport {\"Id\":\"" + id + "\",\"ReportName\":\"" + report + "\",\"Active\":1,\"CRMConnectionId\":\"" + report + "Conn\"" + setupFields + "}",
                "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + id + "\",\"Name\":\"PrimaryEntityType\",\"Value\":\"" + entity + "\",\"Check\":1}",
                "insert LACPrinters {\"PrinterName\":\"Zebra " + report + "\",\"PrinterType\":\"Zebra\"}",
                "insert LACPrinterProfiles {\"PrinterName\":\"Zebra " + report + "\",\"Profile\":\"Label 4x6\"}",
                "insert LACOverlayTable {\"OverlayId\":\"Logo\",\"Description\":\"Company logo\"}",
                "insert DocuType {\"TypeId\":\"Invoice\",\"Name\":\"Invoices\"}",
                "insert LACFileFormats {\"FileFormat\":\"PDF\"}",
                "insert LanguageTable {\"LanguageId\":\"da\"}"
            };
        }

        /// <summary>Removes the entity report setups of other tests, so that a request finds the test's own.</summary>
        internal static void ClearSetups()
        {
            // Clears every row of both tables, including rows inserted earlier in the same test.
            Store.Rows(LACCRMEntityReport.__k_LACCRMEntityReportId).Clear();
            Store.Rows(LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId).Clear();
        }

        /// <summary>
        /// The two item ids come back as the response's Ranges. ReportRunTests checks that UserId
        /// becomes the sending system user of a CRM email.
        /// </summary>
        internal static string Request(string entity, string org)
            => "{\"PrimaryEntityType\":\"" + entity + "\",\"PrimaryItemIds\":[\"{B0000000-0000-0000-0000-000000000001}\",\"{B0000000-0000-0000-0000-000000000002}\"],\"OrgName\":\"" + org + "\",\"OrgLcid\":1033,\"UserLcid\":1030,\"UserId\":\"{C0000000-0000-0000-0000-000000000001}\"}";

        /// <summary>The response of the last answer the console printed.</summary>
        internal static JObject Response(string output)
            => (JObject)JObject.Parse(output.Split('\n').Last(l => l.StartsWith("{")))["LACCRMReportExecuteResponse"];

        [Fact]
        public void NewReportAnswersWithTheDialogOptions()
        {
            ClearSetups();
            // Port 1 is enough here because newReport answers without any CRM server running in
            // this class.
            var response = Response(Host.Run(Setup("RR9Options", "account", "rr9org", 1).Append(
                "call LACCRMReportExecuteContract.newReport {\"_parameters\":" + Request("account", "rr9org") + "}").ToArray()));
            Assert.True((bool)response["Success"]);
            Assert.Equal("RR9Options", (string)response["ReportName"]);
            Assert.Equal("Title of RR9Options", (string)response["ReportTitle"]);
            Assert.Equal("account", (string)response["EntityName"]);
            // Ranges keep the request's item ids unchanged, braces and case included.
            Assert.Equal(new[] { "{B0000000-0000-0000-0000-000000000001}", "{B0000000-0000-0000-0000-000000000002}" }, response["Ranges"].Select(r => (string)r));
            // With the "da" language row inserted and UserLcid 1030, the report language comes out
            // as da-DK.
            Assert.Equal("da-DK", (string)response["ReportLanguageId"]);
            // The printer profile row appears as the only SubList entry of the Zebra printer.
            Assert.Equal("Label 4x6", (string)response["PrintersList"].Single(p => (string)p["Name"] == "Zebra RR9Options")["SubList"].Single()["Name"]);
            Assert.Contains(response["OverlayList"], o => (string)o["Description"] == "Company logo");
            Assert.Contains(response["DocuTypeList"], d => (string)d["Description"] == "Invoices");
            Assert.Contains(response["PreviewFormatList"], f => (string)f["Name"] == "PDF");
            Assert.Contains(response["LanguageList"], l => (string)l["Description"] == "Danish");
            Assert.Equal("Screen", (string)response["DestinationSettings"]["DestTypes4Print"]);
        }

        [Fact]
        public void NewReportFailsForAnotherOrganisationAndForNoMatchingSetup()
        {
            ClearSetups();
            var output = Host.Run(Setup("RR9Org", "account", "rr9org", 1).Concat(new[]
            {
                "call LACCRMReportExecuteContract.newReport {\"_parameters\":" + Request("account", "rr9other") + "}",
                "call LACCRMReportExecuteContract.newReport {\"_parameters\":" + Request("lead", "rr9org") + "}"
            }).ToArray());
            // Cuts the output before the last echoed call, so Response finds the first call's
            // answer.
            var mismatch = Response(output.Substring(0, output.LastIndexOf("> call")));
            Assert.False((bool)mismatch["Success"]);
            // An OrgName other than the connection's CRM unique name fails the request, and the
            // message names both.
            Assert.Equal("The CRM unique name rr9other does not match connection RR9OrgConn, whose CRM unique name is rr9org", (string)mismatch["ErrorLog"]);
            var noMatch = Response(output);
            Assert.False((bool)noMatch["Success"]);
            // The setup's checked PrimaryEntityType parameter holds account, so a request for lead
            // matches no setup.
            Assert.Equal("No entity report setup matches the request", (string)noMatch["ErrorLog"]);
        }

        [Fact]
        public void RecordingSetupGetsTheRequestParametersAsRecordedRows()
        {
            ClearSetups();
            // With Recording set, the request's values are stored as parameter rows marked
            // Recorded, which the show listing then prints.
            var output = Host.Run(Setup("RR9Rec", "account", "rr9org", 1, ",\"Recording\":1").Concat(new[]
            {
                "call LACCRMReportExecuteContract.newReport {\"_parameters\":" + Request("account", "rr9org") + "}",
                "show LACCRMEntityReportParms"
            }).ToArray());
            // The response still reports the recording in its ErrorLog.
            Assert.Contains("The request's parameters were recorded for RR9Rec", (string)Response(output)["ErrorLog"]);
            Assert.Contains("Name=OrgName; Value=rr9org; Recorded=Yes", output);
        }

        [Fact]
        public void ErrorLogOfAFailedRequestHoldsOnlyTheRequestsOwnMessages()
        {
            ClearSetups();
            // Posts an error and throws before a response is built; a failed request is all this
            // test needs.
            XppPrePostDelegate fail = args => throw XppExceptions.Throw((int)Global.error("RR9 request refused"));
            LACCRMReportExecuteContract.newResponsePreHandler += fail;
            try
            {
                // A message posted before the call must not appear in the ErrorLog, which keeps
                // only the request's own messages.
                Global.info("RR9 earlier message");
                var response = Response(Host.Run("call LACCRMReportExecuteContract.newReport {\"_parameters\":" + Request("account", "rr9org") + "}"));
                Assert.False((bool)response["Success"]);
                Assert.Equal("RR9 request refused", (string)response["ErrorLog"]);
            }
            finally
            {
                // The handler is static, so removing it in finally keeps it from failing later
                // tests even when an assert fails.
                LACCRMReportExecuteContract.newResponsePreHandler -= fail;
            }
        }
    }
}
