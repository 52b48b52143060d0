// Stand-in for the CRM: its sign-in service (client credentials tokens) and its Web API
// (api/data/v<major>.<minor>/: the version function, solution import, records of any entity set, the SendEmail action),
// served over HTTP on 127.0.0.1:<port>, state kept in memory. It is not the CRM: only what src sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;

namespace CrmStandIn
{
    /// <summary>A solution file the CRM took in through ImportSolution.</summary>
    public class ImportedSolution
    {
        public string ImportJobId;
        public byte[] CustomizationFile;
    }

    public class CrmServer
    {
        /// <summary>The sign-in service's registered clients: client id to secret, for every stand-in in the process.</summary>
        private static readonly Dictionary<string, string> clients = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The version the CRM reports; the Web API answers under v&lt;major&gt;.&lt;minor&gt; up to it.</summary>
        public string Version = "9.2.0.0";

        /// <summary>Records by entity set name.</summary>
        public readonly Dictionary<string, List<JObject>> Records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        public readonly List<ImportedSolution> Solutions = new List<ImportedSolution>();
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        private readonly HttpListener listener = new HttpListener();

        /// <summary>Registers a client of the sign-in service (a later call for the same id sets its secret anew).</summary>
        public static void RegisterClient(string clientId, string secret)
        {
            lock (clients) clients[clientId] = secret;
        }

        public static CrmServer Start(int port)
        {
            var server = new CrmServer();
            server.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.listener.Start();
            new Thread(server.Serve) { IsBackground = true }.Start();
            return server;
        }

        public void Stop() => listener.Close();

        /// <summary>The start's arguments: --crm &lt;port&gt; starts the stand-in; each --crm-client &lt;id&gt;:&lt;secret&gt; registers a client.</summary>
        [HostStartup]
        private static void StartFromArgs(Assembly module, string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--crm-client")
                {
                    int colon = args[i + 1].IndexOf(':');
                    RegisterClient(args[i + 1].Substring(0, colon), args[i + 1].Substring(colon + 1));
                }
                else if (args[i] == "--crm")
                {
                    Start(int.Parse(args[i + 1]));
                }
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                lock (this) Handle(context);
            }
        }

        /// <summary>An HTTP failure with the body the CRM or its sign-in service gives.</summary>
        private class Refused : Exception
        {
            public readonly int Status;
            public readonly JObject Body;
            public Refused(int status, JObject body) { Status = status; Body = body; }
        }

        private static Refused ODataError(int status, string message)
            => new Refused(status, new JObject(new JProperty("error", new JObject(new JProperty("code", "0x" + (0x80040000 + status).ToString("x8")), new JProperty("message", message)))));

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            int status;
            JObject answer;
            try
            {
                string path = request.Url.AbsolutePath;
                var api = Regex.Match(path, @"^/api/data/v(\d+)\.(\d+)/(.+)$");
                if (Regex.IsMatch(path, @"^/[^/]+/oauth2/(v2\.0/)?token$") && request.HttpMethod == "POST")
                    (status, answer) = (200, IssueToken(System.Web.HttpUtility.ParseQueryString(body)));
                else if (api.Success)
                {
                    Authorize(request);
                    var version = Version.Split('.');
                    if (api.Groups[1].Value != version[0] || int.Parse(api.Groups[2].Value) > int.Parse(version[1]))
                        throw ODataError(404, "Web API version v" + api.Groups[1].Value + "." + api.Groups[2].Value + " is not served.");
                    string baseUrl = request.Url.GetLeftPart(UriPartial.Authority) + "/api/data/v" + api.Groups[1].Value + "." + api.Groups[2].Value + "/";
                    (status, answer) = WebApi(request, Uri.UnescapeDataString(api.Groups[3].Value), body, baseUrl, response);
                }
                else
                    throw ODataError(404, "No resource at " + path);
            }
            catch (Exception e)
            {
                var refused = e as Refused ?? ODataError(e is Newtonsoft.Json.JsonException || e is FormatException || e is InvalidDataException ? 400 : 500, e.Message);
                (status, answer) = (refused.Status, refused.Body);
                if (status == 401) response.AddHeader("WWW-Authenticate", "Bearer");
            }
            response.StatusCode = status;
            if (answer != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                response.ContentType = "application/json; charset=utf-8";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        /// <summary>The sign-in service's token endpoint: the client credentials grant.</summary>
        private JObject IssueToken(System.Collections.Specialized.NameValueCollection form)
        {
            Refused SignInError(int status, string error, string description)
                => new Refused(status, new JObject(new JProperty("error", error), new JProperty("error_description", description)));

            if (form["grant_type"] != "client_credentials")
                throw SignInError(400, "unsupported_grant_type", "The grant type '" + form["grant_type"] + "' is not supported.");
            string resource = form["resource"] ?? form["scope"];
            if (string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(resource))
                throw SignInError(400, "invalid_request", "The request must give client_id and resource (or scope).");
            string secret;
            lock (clients)
                if (!clients.TryGetValue(form["client_id"], out secret))
                    throw SignInError(400, "unauthorized_client", "Application with identifier '" + form["client_id"] + "' was not found.");
            if (secret != form["client_secret"])
                throw SignInError(401, "invalid_client", "Invalid client secret provided for '" + form["client_id"] + "'.");

            // Tokens are random hex strings that only this server knows, and Authorize checks them
            // by lookup and expiry alone. The real sign-in service issues signed JWTs instead.
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = DateTime.UtcNow.AddHours(1);
            return new JObject(new JProperty("token_type", "Bearer"), new JProperty("expires_in", 3599), new JProperty("resource", resource), new JProperty("access_token", token));
        }

        private void Authorize(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Bearer ") || !tokens.TryGetValue(header.Substring(7), out var expires) || expires < DateTime.UtcNow)
                throw ODataError(401, "The request has no valid bearer token.");
        }

        /// <summary>One Web API request below api/data/v&lt;major&gt;.&lt;minor&gt;/.</summary>
        private (int, JObject) WebApi(HttpListenerRequest request, string resource, string body, string baseUrl, HttpListenerResponse response)
        {
            var segments = Regex.Match(resource, @"^(\w+)(?:\(([^)]*)\))?(?:/Microsoft\.Dynamics\.CRM\.(\w+))?$");
            if (!segments.Success)
                throw ODataError(404, "Resource not found for the segment '" + resource + "'.");
            string name = segments.Groups[1].Value, key = segments.Groups[2].Value, action = segments.Groups[3].Value;
            bool post = request.HttpMethod == "POST";

            if (name == "RetrieveVersion" && !post)
                return (200, new JObject(new JProperty("@odata.context", baseUrl + "$metadata#Microsoft.Dynamics.CRM.RetrieveVersionResponse"), new JProperty("Version", Version)));
            if (name == "ImportSolution" && post)
            {
                ImportSolution(JObject.Parse(body));
                return (204, null);
            }
            if (action.Length > 0 && post)
                return (200, BoundAction(name, key, action, JObject.Parse(body), baseUrl));
            if (!segments.Groups[2].Success && post)
                return Create(name, JObject.Parse(body), request, baseUrl, response);
            if (!segments.Groups[2].Success && request.HttpMethod == "GET")
                return (200, Read(name, request.QueryString["$filter"], request.QueryString["$select"], baseUrl));
            // A GET, PATCH or DELETE on one record by its key ends here with 405, while the CRM
            // supports all three.
            throw ODataError(405, request.HttpMethod + " is not supported on '" + resource + "'.");
        }

        /// <summary>The key field of an entity set's records: activities (emails) share activityid, others are &lt;singular name&gt;id.</summary>
        private static string KeyOf(string entitySet) => entitySet == "emails" ? "activityid" : Singular(entitySet) + "id";

        /// <summary>
        /// The key name comes from the set name: "opportunities" gives "opportunityid" and
        /// "accounts" gives "accountid". The CRM takes each entity's key from its metadata instead.
        /// </summary>
        private static string Singular(string entitySet)
            => entitySet.EndsWith("ies") ? entitySet.Substring(0, entitySet.Length - 3) + "y" : entitySet.TrimEnd('s');

        /// <summary>
        /// A set not seen before is made empty, so reads of any name answer an empty list and
        /// creates succeed. The CRM answers 404 for a set it does not define.
        /// </summary>
        private List<JObject> Set(string entitySet)
        {
            if (!Records.TryGetValue(entitySet, out var records))
                Records[entitySet] = records = new List<JObject>();
            return records;
        }

        private static JObject Selected(JObject record, string keyField, string select)
        {
            if (string.IsNullOrEmpty(select)) return (JObject)record.DeepClone();
            var fields = select.Split(',').Select(f => f.Trim()).Append(keyField).Distinct();
            return new JObject(fields.Where(f => record[f] != null).Select(f => new JProperty(f, record[f])));
        }

        private (int, JObject) Create(string entitySet, JObject record, HttpListenerRequest request, string baseUrl, HttpListenerResponse response)
        {
            string keyField = KeyOf(entitySet);
            // The record is kept as sent, with no check of its fields against a schema. The CRM
            // rejects properties its entity does not define.
            if (record[keyField] == null)
                record[keyField] = Guid.NewGuid().ToString();
            if (entitySet == "emails")
                record["activitytypecode"] = "email";
            Set(entitySet).Add(record);
            response.AddHeader("OData-EntityId", baseUrl + entitySet + "(" + record[keyField] + ")");
            if (!(request.Headers["Prefer"] ?? "").Contains("return=representation"))
                return (204, null);
            response.AddHeader("Preference-Applied", "return=representation");
            var answer = Selected(record, keyField, request.QueryString["$select"]);
            answer.AddFirst(new JProperty("@odata.context", baseUrl + "$metadata#" + entitySet + "/$entity"));
            return (201, answer);
        }

        /// <summary>Reads records, filtered by &lt;field&gt; eq '&lt;value&gt;' when a filter is given.</summary>
        private JObject Read(string entitySet, string filter, string select, string baseUrl)
        {
            IEnumerable<JObject> records = Set(entitySet);
            if (!string.IsNullOrEmpty(filter))
            {
                // Only one <field> eq '<text>' condition is understood, and every match comes back
                // in one answer. The CRM's Web API takes full OData filter expressions and pages
                // large results.
                var condition = Regex.Match(filter.Trim(), @"^(\w+) eq '((?:[^']|'')*)'$");
                if (!condition.Success)
                    throw ODataError(400, "The filter '" + filter + "' is not supported.");
                string field = condition.Groups[1].Value, value = condition.Groups[2].Value.Replace("''", "'");
                records = records.Where(r => string.Equals((string)r[field], value, StringComparison.OrdinalIgnoreCase));
            }
            return new JObject(new JProperty("@odata.context", baseUrl + "$metadata#" + entitySet + (string.IsNullOrEmpty(select) ? "" : "(" + select + ")")),
                               new JProperty("value", new JArray(records.Select(r => Selected(r, KeyOf(entitySet), select)))));
        }

        /// <summary>The bound actions: SendEmail on an e-mail marks it sent (or pending send when IssueSend).</summary>
        private JObject BoundAction(string entitySet, string key, string action, JObject parameters, string baseUrl)
        {
            var record = Set(entitySet).FirstOrDefault(r => string.Equals((string)r[KeyOf(entitySet)], key, StringComparison.OrdinalIgnoreCase))
                ?? throw ODataError(404, entitySet + " With Id = " + key + " Does Not Exist");
            if (entitySet != "emails" || action != "SendEmail")
                throw ODataError(400, "The action " + action + " is not bound to " + entitySet + ".");
            record["statecode"] = 1;
            record["statuscode"] = (bool?)parameters["IssueSend"] == true ? 6 : 3;
            return new JObject(new JProperty("@odata.context", baseUrl + "$metadata#Microsoft.Dynamics.CRM.SendEmailResponse"), new JProperty("Subject", record["subject"]));
        }

        /// <summary>Takes in a solution file: a zip that holds solution.xml and customizations.xml.</summary>
        private void ImportSolution(JObject parameters)
        {
            // The file is only checked for the two entries and then kept. Nothing in it is applied
            // and no import job record is made, whereas the CRM imports the solution's components.
            byte[] file = Convert.FromBase64String((string)parameters["CustomizationFile"] ?? "");
            using (var zip = new ZipArchive(new MemoryStream(file), ZipArchiveMode.Read))
                if (zip.GetEntry("solution.xml") == null || zip.GetEntry("customizations.xml") == null)
                    throw ODataError(400, "The import file is invalid: solution.xml and customizations.xml are required.");
            Solutions.Add(new ImportedSolution { ImportJobId = (string)parameters["ImportJobId"], CustomizationFile = file });
        }
    }
}
