/*
 * Runs a report from start to end. Run inserts a setup and calls newReport, lets the test edit the
 * response object in the answer, and posts the whole answer back to a second method in a second
 * console run. Tests then check ResultList, the files written, and the records the local CRM
 * server received. The constructor starts the server on a free port and registers the rr-client
 * credentials that Setup writes into LACCRMSetup. It also clears entity report setups so that only
 * this test's setup matches. Dispose stops the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrmStandIn;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class ReportRunTests : IDisposable
    {
        /// <summary>
        /// A free loopback port per test instance; Setup puts it into the CRM setup's API and
        /// authority urls.
        /// </summary>
        private readonly int port = Host.FreePort();
        private readonly CrmServer server;

        public ReportRunTests()
        {
            server = CrmServer.Start(port);
            // Matches the client id and secret that ReportRequestTests.Setup writes into
            // LACCRMSetup.
            CrmServer.RegisterClient("rr-client", "rr-secret");
            // Runs before each test, since xunit makes a new instance per test.
            ReportRequestTests.ClearSetups();
        }

        public void Dispose() => server.Stop();

        /// <summary>The setups, the first call, and the second call of the method with the first call's answer changed as given.</summary>
        private string Run(string report, string setupFields, string method, Action<JObject> change)
        {
            var output = Host.Run(ReportRequestTests.Setup(report, "account", "rr10org", port, setupFields)
                .Append("call LACCRMReportExecuteContract.newReport {\"_parameters\":" + ReportRequestTests.Request("account", "rr10org") + "}").ToArray());
            // The last JSON line is newReport's answer. The whole object, wrapper included, is
            // kept so that it can be posted back unchanged apart from the test's edits.
            var answer = JObject.Parse(output.Split('\n').Last(l => l.StartsWith("{")));
            change((JObject)answer["LACCRMReportExecuteResponse"]);
            // Host.Run clears forms but not the Store, so the setup rows inserted by the first run
            // are still there for this call.
            return Host.Run("call LACCRMReportExecuteContract." + method + " {\"_parameters\":" + answer.ToString(Newtonsoft.Json.Formatting.None) + "}");
        }

        /// <summary>
        /// Turns off screen output and fills in the e-mail destination. The CRLF in the body comes
        /// out as &lt;br&gt; in the CRM email.
        /// </summary>
        private static JObject EmailTo(JObject response, string to, string cc)
        {
            response["ToScreen"] = false;
            response["DestinationSettings"]["DestTypes4Print"] = "Email";
            response["DestinationSettings"]["EmailTo"] = to;
            response["DestinationSettings"]["EmailCC"] = cc;
            response["DestinationSettings"]["EmailSubject"] = "Statement";
            response["DestinationSettings"]["EmailBody"] = "Hello\r\nthere";
            return response;
        }

        [Fact]
        public void ExecuteReportOpensTheOutputFileWithItsDataAndAddress()
        {
            // With ToScreen set, executeReport returns one Open result holding the PDF as base64
            // and a file url.
            var response = ReportRequestTests.Response(Run("RR10Screen", "", "executeReport", r => r["ToScreen"] = true));
            Assert.True((bool)response["Success"]);
            var result = (JObject)response["ResultList"].Single();
            Assert.Equal("Open", (string)result["command"]);
            Assert.Equal("RR10Screen.pdf", (string)result["FileOriginalName"]);
            Assert.Equal("application/pdf", (string)result["FileMimeType"]);
            // Latin1 maps each byte to exactly one char, so comparing these strings compares the
            // bytes.
            string text = System.Text.Encoding.Latin1.GetString(Convert.FromBase64String((string)result["base64Data"]));
            Assert.StartsWith("%PDF-1.4", text);
            Assert.Contains("(Title of RR10Screen) Tj T* (Report: RR10Screen) Tj T* (Destination: Screen) Tj", text);
            Assert.Contains("(OrgName: rr10org) Tj", text);
            // The base64 data equals the file the url points to.
            Assert.Equal(text, System.Text.Encoding.Latin1.GetString(System.IO.File.ReadAllBytes(new Uri((string)result["url"]).LocalPath)));
        }

        [Fact]
        public void DisplayMessageWhenDoneAddsAnAlertAfterTheFile()
        {
            // DisplayMessageWhenDone adds an Alert result after the file's Open.
            var results = ReportRequestTests.Response(Run("RR10Alert", ",\"DisplayMessageWhenDone\":1", "executeReport", r => r["ToScreen"] = true))["ResultList"];
            Assert.Equal(new[] { "Open", "Alert" }, results.Select(r => (string)r["command"]));
            Assert.Equal("Report RR10Alert was sent to LACScreen", (string)results[1]["message"]);
        }

        [Fact]
        public void EmailDestinationIsRegisteredAndSentInTheCrmWithTheFile()
        {
            // Seeds a contact with the To address. The To party is then bound to that contact,
            // while the unknown CC address is sent only as addressused.
            server.Records["contacts"] = new List<JObject> { new JObject(new JProperty("contactid", "c0000000-0000-0000-0000-0000000000aa"), new JProperty("emailaddress1", "known@example.com")) };
            // The FieldValues pair sets CEDocumentFolder, which shows up as the output document
            // path in the job info checked at the end.
            var response = ReportRequestTests.Response(Run("RR10Mail", ",\"RegisterEmailInCRM\":1,\"SendEmailFromCRM\":1,\"FieldValues\":[\"CEDocumentFolder\",\"/accounts/docs\"]", "executeReport",
                r => EmailTo(r, "known@example.com", "new@example.com")));
            Assert.True((bool)response["Success"]);
            // With an email destination instead of the screen, the result is a Download.
            Assert.Equal("Download", (string)response["ResultList"].Single()["command"]);

            var email = server.Records["emails"].Single();
            Assert.Equal("Statement", (string)email["subject"]);
            Assert.Equal("Hello<br>there", (string)email["description"]);
            // With SendEmailFromCRM the email has statuscode 6; without it the next test gets 3.
            Assert.Equal(6, (int)email["statuscode"]);
            var parties = email["email_activity_parties"];
            // The sender is the system user from the request's UserId, braces kept, and the To
            // contact follows at index 1.
            Assert.Equal("/systemusers({C0000000-0000-0000-0000-000000000001})", (string)parties[0]["partyid_systemuser@odata.bind"]);
            Assert.Equal("/contacts(c0000000-0000-0000-0000-0000000000aa)", (string)parties[1]["partyid_contact@odata.bind"]);
            Assert.Equal(2, (int)parties[1]["participationtypemask"]);
            Assert.Equal("new@example.com", (string)parties[2]["addressused"]);
            var attachment = server.Records["activitymimeattachments"].Single();
            // The attachment is bound to the email by the activityid the server gave it.
            Assert.Equal("/emails(" + email["activityid"] + ")", (string)attachment["objectid_email@odata.bind"]);
            Assert.Equal("RR10Mail.pdf", (string)attachment["filename"]);
            Assert.StartsWith("%PDF", System.Text.Encoding.Latin1.GetString(Convert.FromBase64String((string)attachment["body"])));

            // DocumentServer.Written keeps the paths written; the last job file of this report
            // holds the CRM document folder and file name.
            string jobInfo = System.IO.File.ReadAllText(DocumentServer.Written.Last(p => p.EndsWith("RR10Mail.job.xml")));
            Assert.Contains("<Output><OutputCEDocumentPath>/accounts/docs</OutputCEDocumentPath></Output><OutputCEDocumentName>RR10Mail.pdf</OutputCEDocumentName>", jobInfo);
        }

        [Fact]
        public void EmailIsNotSentFromTheCrmWithoutSendEmailFromCRM()
        {
            // Only RegisterEmailInCRM is set. The To address matches no contact, so it is sent as
            // addressused.
            Run("RR10Draft", ",\"RegisterEmailInCRM\":1", "executeReport", r => EmailTo(r, "someone@example.com", ""));
            var email = server.Records["emails"].Single();
            Assert.Equal(3, (int)email["statuscode"]);
            Assert.Equal("someone@example.com", (string)email["email_activity_parties"][1]["addressused"]);
        }

        [Fact]
        public void EmailRegistrationWithoutAConnectionFailsTheRequest()
        {
            // An empty CRMConnectionId in setupFields replaces the connection, so there is nowhere
            // to register the email.
            var response = ReportRequestTests.Response(Run("RR10NoConn", ",\"RegisterEmailInCRM\":1,\"CRMConnectionId\":\"\"", "executeReport",
                r => EmailTo(r, "someone@example.com", "")));
            Assert.False((bool)response["Success"]);
            Assert.Equal("Report RR10NoConn has no CRM connection to register the e-mail in", (string)response["ErrorLog"]);
            // The failure comes before any email record reaches the server.
            Assert.False(server.Records.ContainsKey("emails"));
        }

        /// <summary>
        /// Builds setupFields that hold a packed SrsPrintDestinationSettings, as a JSON array,
        /// under PredefinedDestination. The medium and the LAC destination are set through the
        /// extension, with the custom port D:\predefined.
        /// </summary>
        private static string Predefined(SRSPrintMediumType medium, LACDestTypes4Print destination)
        {
            var settings = new SrsPrintDestinationSettings();
            settings.printMediumType(medium);
            LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(settings).destTypes4Print(destination);
            LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(settings).customPort("D:\\predefined");
            return ",\"PredefinedDestination\":" + JArray.FromObject(settings.pack()).ToString(Newtonsoft.Json.Formatting.None);
        }

        [Fact]
        public void ExecuteReportPreDefinedRunsToTheSetupsDestination()
        {
            // executeReportPreDefined takes the request directly, with no newReport answer in
            // between. A LACFile medium with File destination gives a Download with empty data and
            // the setup's port.
            var output = Host.Run(ReportRequestTests.Setup("RR10Pre", "account", "rr10org", port, Predefined(SRSPrintMediumType_LACExtension_Values.LACFile, LACDestTypes4Print.File))
                .Append("call LACCRMReportExecuteContract.executeReportPreDefined {\"_parameters\":" + ReportRequestTests.Request("account", "rr10org") + "}").ToArray());
            var result = ReportRequestTests.Response(output)["ResultList"].Single();
            Assert.Equal("Download", (string)result["command"]);
            Assert.Equal("File", (string)result["destinationSettings"]["DestTypes4Print"]);
            Assert.Equal("D:\\predefined", (string)result["destinationSettings"]["CustomPort"]);
            Assert.Equal("", (string)result["base64Data"]);
        }

        [Fact]
        public void PredefinedDestinationOutsideTheProductFailsTheRequest()
        {
            // A plain Printer medium is not one of the product's destinations, so the request
            // fails instead of printing.
            var output = Host.Run(ReportRequestTests.Setup("RR10PreBad", "account", "rr10org", port, Predefined(SRSPrintMediumType.Printer, LACDestTypes4Print.Printer))
                .Append("call LACCRMReportExecuteContract.executeReportPreDefined {\"_parameters\":" + ReportRequestTests.Request("account", "rr10org") + "}").ToArray());
            var response = ReportRequestTests.Response(output);
            Assert.False((bool)response["Success"]);
            Assert.Equal("The predefined destination of the setup is no destination of the product", (string)response["ErrorLog"]);
        }

        [Fact]
        public void TheRunsPrintSettingsAreTheNextRequestsDestination()
        {
            // A run to a Fax destination stores its print settings.
            Run("RR10Last", "", "executeReport", r => { r["ToScreen"] = false; r["DestinationSettings"]["DestTypes4Print"] = "Fax"; r["DestinationSettings"]["Fax"] = "+45 1234"; });
            // The next newReport for the same user and entity starts with that Fax destination and
            // number, with screen output off.
            var response = ReportRequestTests.Response(Host.Run("call LACCRMReportExecuteContract.newReport {\"_parameters\":" + ReportRequestTests.Request("account", "rr10org") + "}"));
            Assert.False((bool)response["ToScreen"]);
            Assert.Equal("Fax", (string)response["DestinationSettings"]["DestTypes4Print"]);
            Assert.Equal("+45 1234", (string)response["DestinationSettings"]["Fax"]);
        }
    }
}
