namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Text;
    using Microsoft.Dynamics.Ax.Xpp;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The base of the connection helpers that reach an OData Web API: the connection, its form,
    /// its validation, and reads and writes with a token of the sign-in service (client credentials).
    /// A helper class names the address and credentials; its LACConnectionType attribute ties it to its type.
    /// </summary>
    public abstract class LACConnectionHelper_Odata : XppObjectBase
    {
        private static readonly HttpClient httpClient = new HttpClient();

        protected LACConnection connectionBuffer;
        protected XppObjectBase formRunObject;

        /// <summary>
        /// Set once the helper has attached its handlers to the form's controls.
        /// </summary>
        public bool initialized;

        public virtual LACConnection connection()
        {
            return this.connectionBuffer;
        }

        public virtual LACConnection connection(LACConnection _connection)
        {
            this.connectionBuffer = _connection;
            return this.connectionBuffer;
        }

        public virtual XppObjectBase formRun()
        {
            return this.formRunObject;
        }

        /// <summary>
        /// Sets the connection form the helper serves and hooks the helper up to it.
        /// </summary>
        public virtual XppObjectBase formRun(XppObjectBase _formRun)
        {
            this.formRunObject = _formRun;
            this.hookup();
            return this.formRunObject;
        }

        /// <summary>
        /// Setup form events if not already; the base has none.
        /// </summary>
        public virtual void hookup()
        {
        }

        public virtual void updateDesign()
        {
            this.hookup();
            this.updateDesignOdata();
        }

        /// <summary>
        /// The OData design step of the connection form; the base form needs no change.
        /// </summary>
        protected virtual void updateDesignOdata()
        {
        }

        public virtual bool validate()
        {
            bool ret = true;
            if (this.connection() == null || !TrueFalseHelper.TrueFalse(this.connection().ConnectionId))
            {
                ret = Global.checkFailed("The connection has no id.");
            }
            return ret;
        }

        /// <summary>
        /// Returns true, which marks a connection type as basic.
        /// </summary>
        public virtual bool isBasic()
        {
            return true;
        }

        /// <summary>
        /// The Web API address that the queries are relative to.
        /// </summary>
        public abstract string APIUrl();

        /// <summary>
        /// The sign-in service's authority; its token endpoint is &lt;authority&gt;/oauth2/token.
        /// </summary>
        public abstract string AuthenticationContextUrl();

        /// <summary>
        /// The resource the token is asked for.
        /// </summary>
        public abstract string TokenUrl();

        public abstract string ClientId();

        public abstract string ClientSecret();

        public string appendSlash(string _url)
        {
            return _url.EndsWith("/") ? _url : _url + "/";
        }

        /// <summary>
        /// Reads from the Web API: GET of the query relative to APIUrl; returns the response text.
        /// </summary>
        public virtual string fetchOData(string _query)
        {
            string token = LACConnectionHelper_Odata.requestToken(this.AuthenticationContextUrl(), this.TokenUrl(), this.ClientId(), this.ClientSecret());
            return LACConnectionHelper_Odata.callWebApi(HttpMethod.Get, this.APIUrl() + _query, token, null);
        }

        /// <summary>
        /// Writes to the Web API: POST of the body to the query relative to APIUrl, asking for the
        /// record back; returns the response text.
        /// </summary>
        public virtual string sendOData(string _query, JObject _body)
        {
            string token = LACConnectionHelper_Odata.requestToken(this.AuthenticationContextUrl(), this.TokenUrl(), this.ClientId(), this.ClientSecret());
            return LACConnectionHelper_Odata.callWebApi(HttpMethod.Post, this.APIUrl() + _query, token, _body.ToString());
        }

        /// <summary>
        /// Asks the sign-in service at the authority for a token for the resource with the client
        /// credentials grant; a refusal is raised as an error with the service's description.
        /// </summary>
        public static string requestToken(string _authUrl, string _resource, string _clientId, string _clientSecret)
        {
            string tokenUrl = (_authUrl.EndsWith("/") ? _authUrl : _authUrl + "/") + "oauth2/token";
            FormUrlEncodedContent form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "client_credentials" },
                { "client_id", _clientId },
                { "client_secret", _clientSecret },
                { "resource", _resource }
            });
            string answer = LACConnectionHelper_Odata.send(new HttpRequestMessage(HttpMethod.Post, tokenUrl) { Content = form });
            return (string)JObject.Parse(answer)["access_token"];
        }

        /// <summary>
        /// Calls the Web API with the bearer token; a JSON body is sent when given. Returns the
        /// response text; a refusal is raised as an error with the Web API's message.
        /// </summary>
        public static string callWebApi(HttpMethod _method, string _url, string _token, string _body)
        {
            HttpRequestMessage request = new HttpRequestMessage(_method, _url);
            request.Headers.Add("Authorization", "Bearer " + _token);
            request.Headers.Add("Accept", "application/json");
            request.Headers.Add("OData-MaxVersion", "4.0");
            request.Headers.Add("OData-Version", "4.0");
            if (_body != null)
            {
                request.Headers.Add("Prefer", "return=representation");
                request.Content = new StringContent(_body, Encoding.UTF8, "application/json");
            }
            return LACConnectionHelper_Odata.send(request);
        }

        private static string send(HttpRequestMessage _request)
        {
            string text;
            HttpResponseMessage response;
            try
            {
                response = httpClient.Send(_request);
                text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (HttpRequestException e)
            {
                throw XppExceptions.Throw((int)Global.error(e.Message));
            }
            if (!response.IsSuccessStatusCode)
            {
                JToken error = text.StartsWith("{") ? JObject.Parse(text)["error"] : null;
                string message = error is JObject ? (string)error["message"] : error != null ? (string)JObject.Parse(text)["error_description"] : text;
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("%1 %2: %3", new object[] { (int)response.StatusCode, response.ReasonPhrase, message })));
            }
            return text;
        }
    }
}
