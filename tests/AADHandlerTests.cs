/*
 * Drives the host through text commands for the AAD handler and checks what it prints. The
 * commands cover registering a client id for the current user, refusing an empty id, opening the
 * app registration page, starting admin consent and handling the browser's answer, and splitting
 * an authority URL. Consent tests first call StartConsent, which runs the start command and reads
 * the generated state back out of the printed authorize address. Later url commands hand that
 * state to the redirect handling. The output echoes commands on lines starting with "> ", and the
 * assertions use this to cut the output apart.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class AADHandlerTests
    {
        private static string StartConsent(string clientId)
        {
            var output = Host.Run("call LACAADHandler.StartConsent {\"_clientId\":\"" + clientId + "\"}");
            Assert.Contains("Browser: https://login.microsoftonline.com/common/oauth2/authorize?client_id=" + clientId + "&redirect_uri=http%3a%2f%2f127.0.0.1%2f", output);
            // The state is taken as the 36 lowercase hex digits and dashes after "state=", the
            // form of a GUID. If none is printed, the group is unmatched and an empty string comes
            // back, so later url commands would carry an empty state.
            return Regex.Match(output, "state=([0-9a-f-]{36})").Groups[1].Value;
        }

        [Fact]
        public void ClientIdIsRegisteredOnceForTheUser()
        {
            const string id = "0a000000-0000-0000-0000-000000000301";
            // One run holds all five commands, so the registration made by the first
            // RegClientIdInAX is still there for the second call and for the final check.
            var output = Host.Run("call LACAADHandler.IsClientIdRegInAX {\"_clientId\":\"" + id + "\"}",
                                  "call LACAADHandler.RegClientIdInAX {\"_clientId\":\"" + id + "\",\"_name\":\"ERP app\"}",
                                  "call LACAADHandler.RegClientIdInAX {\"_clientId\":\"" + id + "\",\"_name\":\"ERP app\"}",
                                  "call LACAADHandler.IsClientIdRegInAX {\"_clientId\":\"" + id + "\"}",
                                  "show SysAADClientTable");
            // The pattern spans the echoed command line and the result printed on the next line.
            // The first check runs before any registration and must print false.
            Assert.Matches("IsClientIdRegInAX[^\n]*\nfalse", output);
            Assert.Contains("Info: Client id '" + id + "' already registered in AX", output);
            Assert.Matches("IsClientIdRegInAX[^\n]*\ntrue", output);
            // Exactly one row for this id, user and name shows that the second registration only
            // informed and added nothing.
            Assert.Single(Regex.Matches(output, "AADClientId=" + id + "; UserId=Admin; Name=ERP app"));
        }

        [Fact]
        public void EmptyClientIdIsRefused()
        {
            var output = Host.Run("call LACAADHandler.IsClientIdRegInAX {\"_clientId\":\"\"}", "call LACAADHandler.RegClientIdInAX {\"_clientId\":\"\"}");
            // Both calls refuse the empty id with the same error, so the error appears twice.
            Assert.Equal(2, Regex.Matches(output, "Error: No AX client id specified!").Count);
        }

        [Fact]
        public void OpenAppRegSendsTheBrowserToTheRegistrations()
        {
            Assert.Contains("Browser: https://portal.azure.com/#blade/Microsoft_AAD_IAM/ActiveDirectoryMenuBlade/RegisteredApps", Host.Run("call LACAADHandler.OpenAppReg"));
        }

        [Fact]
        public void ConsentSuccessOpensTheAutoClosingDialogOnce()
        {
            const string id = "0a000000-0000-0000-0000-000000000302";
            string state = StartConsent(id);
            string back = "url http://127.0.0.1/?state=" + state + "&admin_consent=True&code=c1";
            // The same redirect is replayed after the dialog's OK click to check that one state
            // yields one dialog.
            var output = Host.Run(back, "click OkButton", back);
            // Everything printed before the echoed click belongs to the first redirect.
            var opened = output.Substring(0, output.IndexOf("> click"));
            Assert.Contains("Form LACAutoCloseDialog", opened);
            Assert.Contains("Header: Consent successful", opened);
            Assert.Contains("Text: The consent for '" + id + "' was successful.", opened);
            // The OK button is set to close itself after 3, with auto close enabled. The failure
            // case below has auto close disabled.
            Assert.Contains("ButtonFields=[{\"ControlName\":\"OkButton\",\"AutoCloseAfter\":3,\"AutoCloseEnabled\":true", opened);
            // The replayed redirect comes after the click and must open no form.
            Assert.DoesNotContain("Form ", output.Substring(opened.Length));
        }

        [Fact]
        public void ConsentFailureShowsTheErrorAndStaysOpen()
        {
            string state = StartConsent("0a000000-0000-0000-0000-000000000303");
            var output = Host.Run("url http://127.0.0.1/?state=" + state + "&error=access_denied&error_description=denied", "close");
            Assert.Contains("Header: Consent unsuccessful", output);
            // The backslash-n here is literal text, because the host prints the dialog text with
            // escaped line breaks. The description comes before the error code.
            Assert.Contains("was unsuccessful.\\n\\ndenied:\\naccess_denied", output);
            Assert.Contains("\"AutoCloseEnabled\":false", output);
        }

        [Fact]
        public void UnknownStateOrNoAnswerOpensNothing()
        {
            string state = StartConsent("0a000000-0000-0000-0000-000000000304");
            // These are three answers that must be ignored: a GUID state never issued, the issued
            // state with neither admin_consent nor error, and a state that is not a GUID.
            var output = Host.Run("url http://127.0.0.1/?state=0a000000-0000-0000-0000-0000000003ff&admin_consent=True&code=c",
                                  "url http://127.0.0.1/?state=" + state,
                                  "url http://127.0.0.1/?state=not-a-guid&error=e&error_description=d");
            Assert.DoesNotContain("Form ", output);
        }

        [Fact]
        public void GivenRedirectUrlGoesIntoTheConsentAddressAsItCameEncoded()
        {
            var output = Host.Run("call LACAADHandler.StartConsent {\"_clientId\":\"0a000000-0000-0000-0000-000000000305\",\"_urlEncodedRedirectUrl\":\"http%3a%2f%2f127.0.0.1%2ferp%2f\"}");
            // An already encoded redirect is put in unchanged rather than encoded a second time,
            // and response_type=code follows it.
            Assert.Contains("&redirect_uri=http%3a%2f%2f127.0.0.1%2ferp%2f&response_type=code", output);
        }

        [Fact]
        public void AuthorityUrlSplitsIntoInstanceAndTenant()
        {
            var output = Host.Run("call LACAADHandler.SplitFullAuthorityUrl {\"_authorityUrl\":\"https://login.example.test/contoso.example\"}",
                                  "call LACAADHandler.SplitFullAuthorityUrl {\"_authorityUrl\":\"contoso.example\"}",
                                  "call LACAADHandler.SplitFullAuthorityUrl {\"_authorityUrl\":\"https://login.example.test/\"}");
            // The instance is the scheme and host, and the tenant is the path segment after it.
            Assert.Contains("parmAuthorityUrl=https://login.example.test/contoso.example; parmAuthorityInstanceUrl=https://login.example.test; parmTenant=contoso.example", output);
            // The second input has no scheme or host, and the third has no tenant. Each of them
            // prints null.
            Assert.Equal(2, Regex.Matches(output, "\nnull").Count);
        }
    }
}
