/*
 * Checks the CRM setup record through host commands: the defaults a new record takes, the instance
 * lookup fed by a discovery answer, the authority URL lookup, and reading one instance from a JSON
 * object. The lookup tests start initFromCRMInstanceLookup with Host.Input. They then answer it
 * with a scripted AutoDiscovery command, either PassJSON with a list of instances or PassError.
 * Finally they pick a row, click OK or close the form.
 */
using Xunit;

namespace Tests
{
    public class CRMSetupTests
    {
        private const string ClientId = "0b000000-0000-0000-0000-000000000401";

        /// <summary>
        /// The setup is passed as the JSON of the record the call runs on.
        /// </summary>
        private static string Lookup(string setup) => "call LACCRMSetup.initFromCRMInstanceLookup {\"this\":" + setup + "}";

        /// <summary>
        /// The command's arguments are the client id, the discovery address and the answer as a
        /// JSON string. The answer's quotes are therefore escaped once more inside the outer array.
        /// The answer lists two instances with different states.
        /// </summary>
        private const string PassJson = "command AutoDiscovery PassJSON [\"" + ClientId + "\",\"https://disco.example.test/\",\"{\\\"value\\\":["
            + "{\\\"Id\\\":\\\"11111111-0000-0000-0000-000000000001\\\",\\\"UniqueName\\\":\\\"org1\\\",\\\"UrlName\\\":\\\"u1\\\",\\\"FriendlyName\\\":\\\"Org One\\\",\\\"State\\\":0,\\\"Version\\\":\\\"9.2.1.0\\\",\\\"Url\\\":\\\"https://org1.crm.example.test\\\",\\\"ApiUrl\\\":\\\"https://org1.api.example.test\\\",\\\"LastUpdated\\\":\\\"2024-05-01T10:00:00Z\\\"},"
            + "{\\\"Id\\\":\\\"22222222-0000-0000-0000-000000000002\\\",\\\"UniqueName\\\":\\\"org2\\\",\\\"UrlName\\\":\\\"u2\\\",\\\"FriendlyName\\\":\\\"Org Two\\\",\\\"State\\\":1,\\\"Version\\\":\\\"9.2.2.0\\\",\\\"Url\\\":\\\"https://org2.crm.example.test\\\",\\\"ApiUrl\\\":\\\"https://org2.api.example.test\\\",\\\"LastUpdated\\\":\\\"2024-06-02T11:30:00Z\\\"}]}\"]";

        [Fact]
        public void NewSetupTakesItsDefaultsFromTheRequestAndTheFirstAuthority()
        {
            var output = Host.Run("url http://127.0.0.1/erp/start?cmp=DAT#top", "insert LACCRMSetup {\"Name\":\"CRM-T401\"}");
            // AXURL keeps the scheme, host and path of the current address and drops the query and
            // the fragment. Both authority URLs take the first offered authority.
            Assert.Contains("AXURL=http://127.0.0.1/erp/start; AXAuthorityUrl=https://login.microsoftonline.com/common; CRMAuthorityUrl=https://login.microsoftonline.com/common; Name=CRM-T401", output);
        }

        [Fact]
        public void PickedInstanceFillsTheSetup()
        {
            var output = Host.Input(Lookup("{\"Name\":\"CRM-T402\",\"CRMClientId\":\"" + ClientId + "\",\"CRMAuthorityUrl\":\"https://login.example.test/contoso.example\"}"), PassJson, "pick 2");
            // These are the discovery parameters given to the lookup. The API addresses stay
            // empty, UniqueId is the whole authority URL, and the instance and tenant come from
            // splitting it.
            Assert.Contains("\"AADClientId\":\"" + ClientId + "\",\"APIUrl\":\"\",\"APIAuthURL\":\"\",\"UniqueId\":\"https://login.example.test/contoso.example\",\"AuthorityInstanceURL\":\"https://login.example.test\",\"Tenant\":\"contoso.example\"", output);
            // Ids are listed in braces, as GUIDs.
            Assert.Contains("Instances: 2 row(s)\n    1: Id={11111111-0000-0000-0000-000000000001}; UniqueName=org1;", output);
            // The call answers true, followed by the record, which is still unsaved with RecId 0.
            Assert.Contains("true\nLACCRMSetup RecId=0;", output);
            // Picking row 2 copies every field of the second instance. The trailing Z of
            // LastUpdated is not shown, and the time stays as sent.
            Assert.Contains("CRMId=22222222-0000-0000-0000-000000000002; CRMUniqueName=org2; CRMUrlName=u2; CRMFriendlyName=Org Two; CRMState=1; CRMVersion=9.2.2.0; "
                + "CRMUrl=https://org2.crm.example.test; CRMApiUrl=https://org2.api.example.test; CRMLastUpdated=2024-06-02T11:30:00", output);
        }

        [Fact]
        public void DiscoveryErrorOrNoClientIdFillsNothing()
        {
            var output = Host.Input(Lookup("{\"CRMClientId\":\"" + ClientId + "\"}"),
                                    "command AutoDiscovery PassError [\"" + ClientId + "\",\"https://disco.example.test/\",\"Token expired\",\"Discovery failed\"]", "close cancel");
            // The error puts the second text first, then a colon, a line break and the first text.
            Assert.Contains("Error: Discovery failed:\r\nToken expired", output);
            // Closing with cancel makes the call answer false.
            Assert.Contains("false\nLACCRMSetup", output);
            output = Host.Input(Lookup("{\"Name\":\"CRM-T404\"}"));
            // Without a client id, the call stops with an error before any form opens.
            Assert.Contains("Error: No CRM client id specified!", output);
            Assert.DoesNotContain("Form ", output);
        }

        [Fact]
        public void AuthorityUrlLookupListsTheOfferedUrlsOnceEach()
        {
            // Two lookups run in one session: the first is closed, and the second picks its first
            // row.
            var output = Host.Run("call LACCRMSetup.LookupAuthorityUrl {\"control\":\"AuthorityUrl\"}", "close",
                                  "call LACCRMSetup.LookupAuthorityUrl {\"control\":\"AuthorityUrl\"}", "pick 1");
            // Line endings are normalized before the tail is compared. The grid holds a single
            // row, and the pick writes that URL into the control.
            Assert.EndsWith("Grid: 1 row(s)\n    1: Authority URL=https://login.microsoftonline.com/common\n"
                + "  Buttons: \n> pick 1\nAuthorityUrl: https://login.microsoftonline.com/common\n", output.Replace("\r\n", "\n"));
        }

        [Fact]
        public void OkWithoutAPickedRowOrAnUnsplittableAuthorityChangesNothing()
        {
            var output = Host.Input(Lookup("{\"CRMClientId\":\"" + ClientId + "\",\"CRMAuthorityUrl\":\"contoso.example\"}"), PassJson, "click OkButton", "close cancel");
            // An authority without a tenant cannot be split, so the discovery parameters carry an
            // empty instance and tenant, with a warning.
            Assert.Contains("Warning: Could not extract Authority instance Url and tenant from CRM Authority Url", output);
            Assert.Contains("\"AuthorityInstanceURL\":\"\",\"Tenant\":\"\"", output);
            // OK with no row picked is refused, and no instance field is filled.
            Assert.Contains("Error: No value selected!", output);
            Assert.DoesNotContain("CRMId=", output);
        }

        [Fact]
        public void JsonObjectSetsOnlyTheFieldsItNamesEachAsItsType()
        {
            // The record starts with UniqueName and State set, and the JSON names three other
            // fields.
            var output = Host.Run("call LACCRMInstancesTmp.initFromJsonObject {\"this\":{\"UniqueName\":\"kept\",\"State\":3},"
                + "\"_jObject\":{\"Id\":\"33333333-0000-0000-0000-000000000003\",\"FriendlyName\":\"New\",\"LastUpdated\":\"2024-01-02T03:04:05Z\"}}");
            // Fields the JSON leaves out keep their values or stay empty. The Id is shown in
            // braces, and the date is read as a date-time.
            Assert.Contains("UniqueName=kept; State=3; Id={33333333-0000-0000-0000-000000000003}; UrlName=; FriendlyName=New; Version=; Url=; ApiUrl=; LastUpdated=2024-01-02T03:04:05", output);
        }
    }
}
