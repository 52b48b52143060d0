/*
 * Tests the CRM handler and a CRM connection against a local CrmServer, with one client id and
 * secret registered. Each test starts its own server on a free port and stops it again. Helpers
 * build the JSON arguments for host commands. Crm gives the credential part, InsertSetup a setup
 * record pointing at the server, Validate a connection's validateWrite, and Deploy the solution
 * deployment with an optional secret part. The tests check Web API reads and writes with a token,
 * version retrieval, the downloaded solution archive and its import, and the errors for missing or
 * wrong secrets.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using CrmStandIn;
using Dynamics.AX.Application;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The CRM connection, version, and solution package against the CRM stand-in (issue 5).</summary>
    public class CrmHandlerTests : IDisposable
    {
        private const string ClientId = "0c000000-0000-0000-0000-000000000501";
        private const string AxClientId = "0c000000-0000-0000-0000-0000000005a1";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own port and server.
        /// Dispose stops that server afterwards.
        /// </summary>
        private readonly int port = Host.FreePort();
        private readonly CrmServer server;

        public CrmHandlerTests()
        {
            server = CrmServer.Start(port);
            // Only this client id with this secret is accepted. The wrong-secret tests rely on the
            // 401 this gives.
            CrmServer.RegisterClient(ClientId, "secret-501");
        }

        public void Dispose() => server.Stop();

        private string Base => "http://127.0.0.1:" + port + "/";

        /// <summary>
        /// This is a fragment without braces, for splicing into the call's argument object. The
        /// authority is the server's tenant1 path.
        /// </summary>
        private string Crm(string secret) => "\"_clientId\":\"" + ClientId + "\",\"_clientSecret\":\"" + secret + "\",\"_authUrl\":\"" + Base + "tenant1\"";

        private string InsertSetup(string name) => "insert LACCRMSetup {\"Name\":\"" + name + "\",\"CRMApiUrl\":\"" + Base + "\",\"CRMAuthorityUrl\":\"" + Base
            + "tenant1\",\"CRMClientId\":\"" + ClientId + "\",\"CRMClientSecret\":\"secret-501\",\"CRMVersion\":\"9.2\"}";

        /// <summary>
        /// The fields argument must start with a comma, since it is appended after ConnectionId
        /// inside the record JSON.
        /// </summary>
        private static string Validate(string fields) => "call LACConnection.validateWrite {\"this\":{\"ConnectionType\":\"CRM\",\"ConnectionId\":\"C-501\"" + fields + "}}";

        private string Deploy(string secretPart) => "call LACCRMHandler.CreateAndDeployCRMSolution {\"_axClientId\":\"" + AxClientId + "\",\"_axURL\":\"http://127.0.0.1:8080/\",\"_crmApiUrl\":\""
            + Base + "\",\"_crmVersion\":\"9.2\",\"_clientId\":\"" + ClientId + "\",\"_authUrl\":\"" + Base + "tenant1\"" + secretPart + "}";

        [Fact]
        public void CrmConnectionValidatesAndReadsAndWritesTheWebApiWithAToken()
        {
            string validate = Validate(",\"InstanceName\":\"CRM-T501\"");
            // validateWrite answers true once a setup with the connection's instance name exists
            // in the same run.
            Assert.Contains("> " + validate + "\ntrue\n", Host.Run(InsertSetup("CRM-T501"), validate));
            // The helper is built in-process from a connection with the same values, outside the
            // host commands.
            var helper = new LACConnection { ConnectionType = LACConnectionType.CRM, ConnectionId = "C-501", InstanceName = "CRM-T501" }.helper();
            var created = JObject.Parse(helper.sendOData("accounts?$select=name", new JObject(new JProperty("name", "Account 501"))));
            var read = JObject.Parse(helper.fetchOData("accounts?$filter=name eq 'Account 501'&$select=accountid"));
            // The id returned by the create is the one the filtered read finds. The server holds
            // exactly that one account, since its records are new for each test.
            Assert.Equal((string)created["accountid"], (string)read["value"].Single()["accountid"]);
            Assert.Equal("Account 501", (string)server.Records["accounts"].Single()["name"]);
        }

        [Fact]
        public void CrmConnectionWithoutTheNameOfASetupFails()
        {
            var output = Host.Run(Validate(""), Validate(",\"InstanceName\":\"CRM-T502X\""));
            // Without an instance name the check fails with one label, and with a name no setup
            // has it fails with another. The labels are printed as their ids.
            Assert.Contains("false\nLACConnection RecId=0; ConnectionType=CRM; ConnectionId=C-501\nError: @SYS50104\n", output);
            Assert.Contains("false\nLACConnection RecId=0; ConnectionType=CRM; ConnectionId=C-501; InstanceName=CRM-T502X\nError: @SYS34076\n", output);
        }

        [Fact]
        public void RetrieveVersionAsksTheCrm()
        {
            server.Version = "9.2.24.5";
            string call = "call LACCRMHandler.RetrieveVersion {\"_apiURL\":\"" + Base + "\",\"_apiVersion\":\"9.2\",";
            var output = Host.Run(call + Crm("secret-501") + "}", call + Crm("wrong") + "}");
            // The version set on the server comes back as the call's result.
            Assert.Contains("}\n9.2.24.5\n> ", output);
            // A wrong secret ends the run with the server's 401 message and no result line.
            Assert.EndsWith("\"}\nError: 401 Unauthorized: Invalid client secret provided for '" + ClientId + "'.\n", output);
        }

        [Fact]
        public void DownloadedSolutionHoldsTheClientIdAndTheEncodedAddress()
        {
            var output = Host.Run("call LACCRMHandler.CreateAndDownloadCRMSolution {\"_axClientId\":\"" + AxClientId + "\",\"_axURL\":\"http://127.0.0.1:8080/\",\"_fileName\":\"T503.zip\"}");
            Assert.Contains("File: T503.zip -> ", output);
            // The archive path is taken from the last file the host recorded as sent.
            using (var zip = ZipFile.OpenRead(Dynamics.AX.Application.File.Sent.Last().Path))
            {
                string customizations = new StreamReader(zip.GetEntry("customizations.xml").Open()).ReadToEnd();
                Assert.Contains("<DefaultValue>" + AxClientId + "</DefaultValue>", customizations);
                // The address holds the AX URL with the query mi=LACCRMReportExecute appended,
                // URL-encoded with lowercase escapes.
                Assert.Contains("<DefaultValue>http%3a%2f%2f127.0.0.1%3a8080%2f%3fmi%3dLACCRMReportExecute</DefaultValue>", customizations);
                string solution = new StreamReader(zip.GetEntry("solution.xml").Open()).ReadToEnd();
                // The description is this machine's name, and an archive made for download is
                // unmanaged.
                Assert.Contains("<Description description=\"" + Environment.MachineName + "\"", solution);
                Assert.Contains("<Managed>0</Managed>", solution);
                Assert.NotNull(zip.GetEntry("[Content_Types].xml"));
            }
        }

        [Fact]
        public void DeployImportsTheSolutionIntoTheCrm()
        {
            // The first deploy asks for a managed solution with the right secret. The second
            // passes no secret at all.
            var output = Host.Run(Deploy(",\"_clientSecret\":\"secret-501\",\"_managedSolution\":true"), Deploy(""));
            Assert.Contains("}\ntrue\n> ", output);
            // The missing secret is reported as the run's last output, and the second deploy
            // answers false.
            Assert.EndsWith("}\nfalse\nError: Missing CRM Client Secret\n", output);
            // Exactly one solution reached the server, and its archive is the managed one.
            using (var zip = new ZipArchive(new MemoryStream(server.Solutions.Single().CustomizationFile)))
                Assert.Contains("<Managed>1</Managed>", new StreamReader(zip.GetEntry("solution.xml").Open()).ReadToEnd());
        }

        [Fact]
        public void DeployRefusedByTheCrmAnswersFalse()
        {
            var output = Host.Run(Deploy(",\"_clientSecret\":\"wrong\""));
            Assert.EndsWith("}\nfalse\nError: 401 Unauthorized: Invalid client secret provided for '" + ClientId + "'.\n", output);
            // A refused deploy leaves the server without any imported solution.
            Assert.Empty(server.Solutions);
        }
    }
}
