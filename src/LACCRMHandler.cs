/*
 * Builds a CRM solution package and either returns it, sends it to the user as a download, or
 * imports it into the CRM through its Web API. CreateCRMSolutionStream reads three template files
 * from the Solution folder beside the module. It patches the ERP client id, the encoded deep link,
 * this AOS's machine name and the managed flag into them with SetXmlValue and SetXmlAttribute, and
 * zips them with AddFileToArchive. For deployment, DeployCrmSolution checks its inputs and wraps
 * the bytes in an ImportSolution request body. ImportSolution then posts it through CallCrmWebApi,
 * which fetches a token and calls the versioned Web API path.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.IO.Compression;
    using Microsoft.Dynamics.Ax.Xpp;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Holds no fields, so calls share no state; each package is rebuilt from the template files on
    /// every call.
    /// </summary>
    public class LACCRMHandler : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Asks the CRM for its version, with a token for the given client.
        /// </summary>
        public virtual string RetrieveVersion(string _apiURL, string _apiVersion, string _clientId, string _clientSecret, string _authUrl)
        {
            // The GET targets the RetrieveVersion() function under the versioned path, and only
            // the "Version" property of the JSON answer is returned.
            return (string)JObject.Parse(this.CallCrmWebApi(System.Net.Http.HttpMethod.Get, "RetrieveVersion()", null, _apiURL, _apiVersion, _clientId, _clientSecret, _authUrl))["Version"];
        }

        /// <summary>
        /// Calls the CRM Web API (api/data/v&lt;major&gt;.&lt;minor&gt;/ below the API URL) with a token of the
        /// sign-in service at the authority for the client; returns the answer's text.
        /// </summary>
        private string CallCrmWebApi(System.Net.Http.HttpMethod _method, string _query, string _body, string _apiURL, string _apiVersion, string _clientId, string _clientSecret, string _authUrl)
        {
            // The slash-ended URL is both the base of the request path and the resource the token
            // is requested for, so the two always match.
            string apiURL = _apiURL.EndsWith("/") ? _apiURL : _apiURL + "/";
            object[] version = Global.str2con(_apiVersion, ".", false);
            // A new token is requested on every call; none is cached.
            string token = LACConnectionHelper_Odata.requestToken(_authUrl, apiURL, _clientId, _clientSecret);
            // For example, version "9.2" with query "ImportSolution" posts to the API URL followed
            // by api/data/v9.2/ImportSolution.
            return LACConnectionHelper_Odata.callWebApi(_method, apiURL + PredefinedFunctions.strfmt("api/data/v%1.%2/", new object[] { PredefinedFunctions.qpeek(version, 1), PredefinedFunctions.qpeek(version, 2) }) + _query, token, _body);
        }

        // utf-8 string
        public virtual object CreateCRMSolutionUTF8(string _axClientId, string _axURL, bool _managedSolution = false)
        {
            using (System.IO.MemoryStream solutionStream = this.CreateCRMSolutionStream(_axClientId, _axURL, _managedSolution))
            {
                // The zip's bytes are decoded as UTF-8 text; the using block disposes the stream
                // once they are copied out.
                return System.Text.Encoding.UTF8.GetString(solutionStream.ToArray());
            }
        }

        // bin
        public virtual object CreateCRMSolutionBin(string _axClientId, string _axURL, bool _managedSolution = false)
        {
            using (System.IO.MemoryStream solutionStream = this.CreateCRMSolutionStream(_axClientId, _axURL, _managedSolution))
            {
                // ToArray copies the whole buffer whatever the stream's Position is.
                return solutionStream.ToArray();
            }
        }

        public virtual bool CreateAndDeployCRMSolution(string _axClientId, string _axURL, string _crmApiUrl, string _crmVersion, string _clientId, string _clientSecret, string _authUrl, bool _managedSolution = false)
        {
            object solutionByteArray = null;

            // Values are cut to their EDT lengths before use; _crmApiUrl is truncated only here,
            // while CreateCRMSolutionStream truncates the first two again.
            _axClientId = EdtHelper.GetEdtStringTruncated(_axClientId, "SysAADClientId");
            _axURL      = EdtHelper.GetEdtStringTruncated(_axURL, "URL");
            _crmApiUrl  = EdtHelper.GetEdtStringTruncated(_crmApiUrl, "URL");

            // The byte array is kept as object so DeployCrmSolution can place it straight into the
            // JSON body.
            solutionByteArray = this.CreateCRMSolutionBin(_axClientId, _axURL, _managedSolution);

            return this.DeployCrmSolution(solutionByteArray, _crmApiUrl, _crmVersion, _clientId, _clientSecret, _authUrl);
        }

        public virtual void CreateAndDownloadCRMSolution(string _axClientId, string _axURL, string _fileName = "Lasernet_CRM_Solution.zip", bool _managedSolution = false)
        {
            System.IO.MemoryStream solution;

            // The stream comes back rewound to position 0, ready for SendFileToUser.
            solution = this.CreateCRMSolutionStream(_axClientId, _axURL, _managedSolution);
            _axClientId = EdtHelper.GetEdtStringTruncated(_axClientId, "SysAADClientId");
            _axURL = EdtHelper.GetEdtStringTruncated(_axURL, "URL");

            // The using block disposes the stream once the file has been handed to the user.
            using (solution)
            {
                File.SendFileToUser(solution, _fileName);
            }
        }

        public virtual bool DeployCrmSolution(object _solutionByteArray, string _crmApiUrl, string _crmApiVersion, string _clientId, string _clientSecret, string _authUrl)
        {
            JObject _Jbody;
            string _body;

            // The checks run in this order, and the first missing value is reported to the infolog
            // and returns false with nothing sent. An empty byte array still passes this check.
            if (_solutionByteArray == null)
            {
                Global.error("Missing solution-file");
                return false;
            }
            if (string.IsNullOrEmpty(_crmApiUrl))
            {
                Global.error("Missing CRM API URL");
                return false;
            }
            if (string.IsNullOrEmpty(_crmApiVersion))
            {
                Global.error("Missing CRM API Version");
                return false;
            }
            if (string.IsNullOrEmpty(_clientId))
            {
                Global.error("Missing CRM Client Id");
                return false;
            }
            if (string.IsNullOrEmpty(_clientSecret))
            {
                Global.error("Missing CRM Client Secret");
                return false;
            }
            if (string.IsNullOrEmpty(_authUrl))
            {
                Global.error("Missing CRM Authority URL");
                return false;
            }

            // Json.NET writes the byte array as a base64 string, and each deployment gets a new
            // ImportJobId. All flags are false, so unmanaged customizations are not overwritten,
            // workflows are not published, and the import is neither converted to managed nor
            // held.
            _Jbody = new JObject(new JProperty("OverwriteUnmanagedCustomizations", false),
                new JProperty("PublishWorkflows", false),
                new JProperty("CustomizationFile", _solutionByteArray),
                new JProperty("ImportJobId", Guid.NewGuid()),
                new JProperty("ConvertToManaged", false),
                new JProperty("SkipProductUpdateDependencies", false),
                new JProperty("HoldingSolution", false)
            );
            _body       = _Jbody.ToString();

            // The API URL is passed as given; CallCrmWebApi adds the trailing slash and version
            // path.
            return this.ImportSolution(_crmApiUrl, _crmApiVersion, _body, _clientId, _clientSecret, _authUrl);
        }

        public virtual System.IO.MemoryStream CreateCRMSolutionStream(string _axClientId, string _axURL, bool _managedSolution = false)
        {
            string                                                  urlQueryString = "";

            _axClientId                 = EdtHelper.GetEdtStringTruncated(_axClientId, "SysAADClientId");
            _axURL                      = EdtHelper.GetEdtStringTruncated(_axURL, "URL");

            // With an empty ERP URL, urlQueryString stays empty and the deep link holds only the
            // encoded suffix.
            if (!string.IsNullOrEmpty(_axURL))
            {
                urlQueryString          = System.Web.HttpUtility.UrlEncode(_axURL);
            }

            string machineName          = this.GetMachineName();

            // The package's files ship beside the module (Solution folder). The ERP client id and the
            // encoded deep link (the ERP address with the menu item that runs a report from a
            // record link) go into customizations.xml; the machine name and the managed flag into
            // solution.xml.
            string solutionFolder       = System.IO.Path.Combine(AppContext.BaseDirectory, "Solution");
            XmlDocument customizations  = new XmlDocument();
            XmlDocument solution        = new XmlDocument();
            // A missing or malformed template throws here, before any zip is started.
            customizations.LoadXml(System.IO.File.ReadAllText(System.IO.Path.Combine(solutionFolder, "customizations.xml")));
            solution.LoadXml(System.IO.File.ReadAllText(System.IO.Path.Combine(solutionFolder, "solution.xml")));

            this.SetXmlValue("//EnvironmentVariableDefinition[@schemaname='lac_ERPClientId']/DefaultValue", _axClientId, customizations);
            // UrlEncode turns "?mi=LACCRMReportExecute" into "%3fmi%3dLACCRMReportExecute", so the
            // query part is encoded just like the URL in front of it.
            this.SetXmlValue("//EnvironmentVariableDefinition[@schemaname='lac_ERPDeepLink']/DefaultValue", urlQueryString + System.Web.HttpUtility.UrlEncode("?mi=LACCRMReportExecute"), customizations);
            this.SetXmlAttribute("/ImportExportXml/SolutionManifest/Descriptions/Description", "description", machineName, solution);
            // The Managed element gets "1" for a managed solution and "0" otherwise.
            this.SetXmlValue("/ImportExportXml/SolutionManifest/Managed", _managedSolution ? "1" : "0", solution);

            System.IO.MemoryStream solutionStream = new System.IO.MemoryStream();
            // leaveOpen is true, so disposing the archive writes the zip's central directory
            // without closing the stream that is returned.
            using (ZipArchive archive = new ZipArchive(solutionStream, ZipArchiveMode.Create, true))
            {
                // The content-types file is copied from the folder unchanged; only the other two
                // are patched.
                this.AddFileToArchive("[Content_Types].xml", System.IO.File.ReadAllText(System.IO.Path.Combine(solutionFolder, "[Content_Types].xml")), archive);
                this.AddFileToArchive("customizations.xml", customizations.OuterXml, archive);
                this.AddFileToArchive("solution.xml", solution.OuterXml, archive);
            }
            // The stream is rewound so callers read from the first byte, and the caller owns and
            // disposes it.
            solutionStream.Position = 0;
            return solutionStream;
        }

        public virtual string GetMachineName()
        {
            string                                  result;

            SysClientSessions                       clientSessions = new SysClientSessions();
            SysServerSessions                       serverSessions = new SysServerSessions();
            FieldList                               selectedFields = new FieldList();

            string                                  aosId;
            int                                     aosPos;

            // Find and EndFind bracket a query built in code over the server sessions, joined to
            // the client sessions.
            serverSessions.Find(serverSessions.__tablehandle());
            // Only the AOSId field is selected from the server session.
            selectedFields.Add(SysServerSessions.__k_AOSId_ID, 0);
            serverSessions.AggregationList(selectedFields);
            clientSessions.Join(2, serverSessions, clientSessions.__tablehandle());
            // The filter compares the client session's SessionId with sessionid(), and its
            // ServerId with the server session's ServerId. Both comparisons are combined, so the
            // AOSId comes from the server of the current session.
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(clientSessions, SysClientSessions.__k_SessionId_ID),
                        new valueNode(PredefinedFunctions.sessionid()),
                        18),
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(clientSessions, SysClientSessions.__k_ServerId_ID),
                        PredefinedFunctions.newFieldExpr(serverSessions, SysServerSessions.__k_ServerId_ID),
                        18),
                    13),
                clientSessions);
            serverSessions.EndFind();

            aosId               = serverSessions.AOSId;
            // StrFind gives the position of the first ":" or 0 when there is none.
            aosPos              = PredefinedFunctions.StrFind(aosId, ":", 1, PredefinedFunctions.Strlen(aosId));
            // Everything after the first colon is kept; for "abc:def" the colon is at 4, so the
            // substring starts at 5 and gives "def". Without a colon, the substring starts at 1
            // and the whole AOSId is returned.
            result              = PredefinedFunctions.Substr(aosId, aosPos + 1, PredefinedFunctions.Strlen(aosId));

            return result;
        }

        public virtual void SetXmlAttribute(string _xpath, string _attributeName, string _value, XmlDocument _xmlDocument)
        {
            XmlNodeList                             xmlNodes;
            xMLNodeListIterator                     listIterator;
            XmlNode                                 xmlNode;
            XmlAttribute                            xmlAttribute;

            // If nothing matches the XPath, the loop has nothing to visit and the document is left
            // unchanged.
            xmlNodes            = _xmlDocument.selectNodes(_xpath);

            if (xmlNodes != null)
            {
                listIterator    = new xMLNodeListIterator(xmlNodes);

                while (listIterator.moreValues())
                {
                    // next() runs outside the null check, so a null entry is skipped without
                    // stalling the loop.
                    if (listIterator.value() != null)
                    {
                        xmlNode         = listIterator.value();
                        // The attribute is looked up by name on every node the XPath matched, so
                        // all matches get the same value.
                        xmlAttribute    = (XmlAttribute)xmlNode.attributes().getNamedItem(_attributeName);

                        xmlAttribute.value(_value);
                    }

                    listIterator.next();
                }
            }
        }

        public virtual void SetXmlValue(string _xpath, string _value, XmlDocument _xmlDocument)
        {
            XmlNodeList                             xmlNodes;
            xMLNodeListIterator                     listIterator;
            XmlNode                                 xmlNode;

            xmlNodes            = _xmlDocument.selectNodes(_xpath);

            if (xmlNodes != null)
            {
                listIterator    = new xMLNodeListIterator(xmlNodes);

                while (listIterator.moreValues())
                {
                    if (listIterator.value() != null)
                    {
                        xmlNode     = listIterator.value();
                        // innerText replaces any child content of the node with the plain text
                        // value.
                        xmlNode.innerText(_value);
                    }

                    listIterator.next();
                }
            }
        }

        public virtual void AddFileToArchive(string _filename, string _content, ZipArchive _archive)
        {
            ZipArchiveEntry                                             archiveEntry;
            System.IO.Stream                                            entryStream;

            // In Create mode, a ZipArchive allows only one open entry stream at a time, so each
            // entry is written and closed before the next is created.
            archiveEntry        = _archive.CreateEntry(_filename);
            entryStream         = archiveEntry.Open();

            using (entryStream)
            {
                using (var writer = new System.IO.StreamWriter(entryStream))
                {
                    // StreamWriter's default encoding is UTF-8 without a byte-order mark, and
                    // disposing the writer flushes the text into the entry.
                    writer.Write(_content);
                }
            }
        }

        /// <summary>
        /// Posts the import request to the CRM; true when the CRM accepted it (a refusal is in the
        /// infolog).
        /// </summary>
        public virtual bool ImportSolution(string _apiURL, string _apiVersion, string _solution, string _clientId, string _clientSecret, string _authUrl)
        {
            try
            {
                // The answer's text is ignored; reaching the next line counts as acceptance.
                this.CallCrmWebApi(System.Net.Http.HttpMethod.Post, "ImportSolution", _solution, _apiURL, _apiVersion, _clientId, _clientSecret, _authUrl);
                return true;
            }
            catch (ErrorException)
            {
                // Only ErrorException is turned into false; other exceptions propagate to the
                // caller.
                return false;
            }
        }
    }
}
