/*
 * Drives the CRM instance wizard form through the host console against a local CRM server, then
 * checks the form reports the console printed. Each test builds its input from ToEdit, which walks
 * the tabs up to Edit, and adds lines for the case it tests. It feeds them through Host.Input, so
 * that waiting forms take the lines that follow, and turns CRLF into LF before matching. xunit
 * makes one instance per test, so the constructor and Dispose give each test its own server on its
 * own port. The constructor also registers the CRM client id and secret that the wizard later
 * connects with.
 */
using System;
using System.Linq;
using CrmStandIn;
using Xunit;

namespace Tests
{
    /// <summary>The CRM instance wizard (issue 6), against the CRM stand-in.</summary>
    public class InstanceWizardTests : IDisposable
    {
        /// <summary>
        /// CRM client registered with the server in the constructor. Entering it with secret-601
        /// lets the wizard reach the CRM, while any other secret gets a 401 answer (see the last
        /// test).
        /// </summary>
        private const string CrmClient = "0d000000-0000-0000-0000-000000000601";
        /// <summary>
        /// Host.FreePort asks the OS for a free loopback port and releases it, so each test
        /// instance gets its own Base address.
        /// </summary>
        private readonly int port = Host.FreePort();
        private readonly CrmServer server;

        public InstanceWizardTests()
        {
            // Started before the client is registered, and stopped in Dispose at the end of each
            // test.
            server = CrmServer.Start(port);
            CrmServer.RegisterClient(CrmClient, "secret-601");
        }

        public void Dispose() => server.Stop();

        /// <summary>
        /// The authority url that tests enter is Base plus "tenant1", while the API url is Base
        /// itself.
        /// </summary>
        private string Base => "http://127.0.0.1:" + port + "/";

        /// <summary>Opens the wizard and walks to the Edit tab (trying Next on AppReg before the ERP client id is registered).</summary>
        private string[] ToEdit(string axClientId) => new[]
        {
            "open LACCRMInstanceWizard", "click Next", "set crmGrp_CRMAuthorityUrl " + Base + "tenant1", "click Next", "click Next",
            "set axGrp_AXClientId " + axClientId, "click RegisterClientIdButton", "click Next", "click ConsentButton", "click Next",
        };

        /// <summary>
        /// Flattens a mix of string arrays and single strings into one list of input lines. For
        /// example, Lines(new[] { "a", "b" }, "c") gives a, b, c. Any part that is neither type
        /// throws an invalid cast.
        /// </summary>
        private static string[] Lines(params object[] parts) => parts.SelectMany(p => p as string[] ?? new[] { (string)p }).ToArray();

        [Fact]
        public void WizardWalksTheTabsAndSavesTheSetup()
        {
            // The ERP client id given to ToEdit comes back in the browser address and in the saved
            // LACCRMSetup row, both checked below.
            var output = Host.Input(Lines(ToEdit("0d000000-0000-0000-0000-0000000006a1"), "set FormGroupControl1_NameT CRM-T601", "set crmGrp_CRMClientId " + CrmClient, "set crmGrp_CRMClientSecret secret-601",
                "set crmGrp_CRMApiUrl " + Base, "set crmGrp_CRMVersion 9.2", "click Next",
                "click DownloadSolutionButton", "click DeploySolutionButton", "click Finish", "show LACCRMSetup")).Replace("\r\n", "\n");
            // The first report shows the Welcome tab, with only Next and Cancel.
            Assert.StartsWith("> open LACCRMInstanceWizard\nForm LACCRMInstanceWizard\n  Welcome: Sets up the link to a CRM instance.\n  Buttons: Next, Cancel\n", output);
            // ToEdit's third Next lands on AppReg before the client id is registered, so the
            // console prints this exception and the wizard stays on AppReg.
            Assert.Contains("> click Next\nException: Next is not enabled.\n", output);
            // After registering, the report shows the ERP client id set, and the AppReg buttons
            // now include Next.
            Assert.Contains("> click RegisterClientIdButton\nForm LACCRMInstanceWizard\n  AppReg: The ERP client id, registered in the ERP\n  axGrp_AXClientId: 0d000000-0000-0000-0000-0000000006a1\n"
                + "  Buttons: CheckClientIdButton, RegisterClientIdButton, OpenAppRegButton, Back, Next, Cancel\n", output);
            // ConsentButton prints the browser address of the authorize endpoint, with the ERP
            // client id as client_id.
            Assert.Contains("Browser: https://login.microsoftonline.com/common/oauth2/authorize?client_id=0d000000-0000-0000-0000-0000000006a1&", output);
            // Name is still empty when the Edit tab first shows, so the report marks it mandatory.
            Assert.Contains("  FormGroupControl1_NameT:  [mandatory]\n", output);
            // Next from Edit asks the CRM for its version with the values entered, and only then
            // shows the Solution tab.
            Assert.Contains("> click Next\nInfo: The CRM answers with version 9.2.0.0.\nForm LACCRMInstanceWizard\n  Solution: ", output);
            Assert.Matches(@"> click DownloadSolutionButton\nFile: \S+\.zip -> ", output);
            Assert.Contains("> click DeploySolutionButton\nInfo: The CRM solution is deployed.\n", output);
            // Deploying reaches the server, which holds exactly one solution because each test
            // starts a new server.
            Assert.Single(server.Solutions);
            Assert.Contains("> click Finish\n> show LACCRMSetup\n", output);
            // The saved setup joins values from every tab, in the field order that show prints
            // them.
            Assert.Contains("CRMAuthorityUrl=" + Base + "tenant1; AXClientId=0d000000-0000-0000-0000-0000000006a1; Name=CRM-T601; CRMClientId=" + CrmClient
                + "; CRMClientSecret=secret-601; CRMApiUrl=" + Base + "; CRMVersion=9.2\n", output);
        }

        [Fact]
        public void EditTabNeedsNameVersionAndApiUrlAndBackClearsTheMandatoryMarks()
        {
            // Sets the API url and version, then clears the API url with a bare set, before going
            // Back and then Cancel.
            var output = Host.Input(Lines(ToEdit("0d000000-0000-0000-0000-0000000006a2"), "set FormGroupControl1_NameT CRM-T602", "set crmGrp_CRMApiUrl " + Base,
                "set crmGrp_CRMVersion 9.2", "set crmGrp_CRMApiUrl", "click Back", "click Cancel")).Replace("\r\n", "\n");
            // Splits on the echoed prompt and drops the last piece (the Cancel command). Then
            // reports[^4] is "set crmGrp_CRMApiUrl <Base>", reports[^3] is the version set,
            // reports[^2] is the clearing set and reports[^1] is Back.
            var reports = output.Split("> ")[..^1];
            // With the API url set but no version, the tab offers neither Next nor Finish; the
            // version adds both, and clearing the API url removes them again.
            Assert.EndsWith("Buttons: LookupInstanceButton, Back, Cancel\n", reports[^4]);
            Assert.EndsWith("Buttons: LookupInstanceButton, Back, Next, Finish, Cancel\n", reports[^3]);
            Assert.EndsWith("Buttons: LookupInstanceButton, Back, Cancel\n", reports[^2]);
            // Back from Edit returns to the Consent tab.
            Assert.StartsWith("click Back\nForm LACCRMInstanceWizard\n  Consent: ", reports[^1]);
            // Even with a name entered, the name keeps its mandatory mark while Edit is shown.
            Assert.Contains("  FormGroupControl1_NameT: CRM-T602 [mandatory]\n", reports[^2]);
        }

        [Fact]
        public void CrmRefusingTheValuesWarnsAndTheWizardMovesOn()
        {
            var output = Host.Input(Lines(ToEdit("0d000000-0000-0000-0000-0000000006a3"), "set FormGroupControl1_NameT CRM-T603", "set crmGrp_CRMClientId " + CrmClient,
                "set crmGrp_CRMClientSecret wrong", "set crmGrp_CRMApiUrl " + Base, "set crmGrp_CRMVersion 9.2", "click Next", "click Cancel")).Replace("\r\n", "\n");
            // With a wrong secret the server answers 401. The wizard prints that error and a
            // warning, yet still moves on to the Solution tab.
            Assert.Contains("> click Next\nError: 401 Unauthorized: Invalid client secret provided for '" + CrmClient + "'.\nWarning: The CRM could not be reached with these values.\n"
                + "Form LACCRMInstanceWizard\n  Solution: The CRM solution package\n  Buttons: DownloadSolutionButton, DeploySolutionButton, Back, Next, Finish, Cancel\n", output);
        }
    }
}
