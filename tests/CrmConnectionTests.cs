using System.Linq;
using System.Net;
using System.Net.Sockets;
using CrmStandIn;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class CrmConnectionTests
    {
        /// <summary>An OData connection to the CRM stand-in with the given client secret.</summary>
        private class StandInHelper : LACConnectionHelper_Odata
        {
            private readonly string baseUrl, secret;
            public StandInHelper(int port, string secret) { baseUrl = "http://127.0.0.1:" + port + "/"; this.secret = secret; }
            public override string APIUrl() => baseUrl + "api/data/v9.2/";
            public override string AuthenticationContextUrl() => baseUrl + "tenant1";
            public override string TokenUrl() => baseUrl;
            public override string ClientId() => "odata-test-client";
            public override string ClientSecret() => secret;
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ODataWriteAndFilteredReadGoThroughTheStandInWithAToken()
        {
            int port = FreePort();
            var server = CrmServer.Start(port);
            try
            {
                CrmServer.RegisterClient("odata-test-client", "secret-1");
                var helper = new StandInHelper(port, "secret-1");
                var created = JObject.Parse(helper.sendOData("contacts?$select=contactid,emailaddress1",
                    new JObject(new JProperty("emailaddress1", "o'neil@example.com"), new JProperty("lastname", "Neil"))));
                Assert.Null(created["lastname"]);
                var read = JObject.Parse(helper.fetchOData("contacts?$select=contactid&$filter=emailaddress1 eq 'o''neil@example.com'"));
                Assert.Equal((string)created["contactid"], (string)read["value"].Single()["contactid"]);
                Assert.Equal("Neil", (string)server.Records["contacts"].Single()["lastname"]);

                var refused = Assert.Throws<ErrorException>(() => new StandInHelper(port, "wrong").fetchOData("contacts"));
                Assert.Contains("Invalid client secret", refused.Message);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
