/*
 * Manages Azure AD client ids for the application and the admin-consent round trip for them.
 * IsClientIdRegInAX and RegClientIdInAX look up and insert SysAADClientTable rows, and OpenAppReg
 * opens the Azure portal app registrations page. StartConsent sends the browser to the Microsoft
 * sign-in consent URL with a fresh GUID as state, storing that GUID with the client id in
 * SysGlobalObjectCache under LasernetRedirectGuidScope. The post handler on SysLoadStartPage.main
 * reads the returned state, removes that cache entry and shows a success or failure dialog, so
 * StartConsent must run first in the same cache or no dialog appears. Every public entry point
 * pushes a marker on a call stack and goes through LACAADHandlerCoCHelper, which runs registered
 * extension delegates before the matching Impl method. Each Impl is wrapped in trace events and
 * optional static pre and post handlers that may rewrite its arguments.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Client.ServerForm.Contexts;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Web;

    [CompilerType(CompilerElementType.Class)]
    public partial class LACAADHandler : XppObjectBase
    {
        /// <summary>
        /// Static event hooks, one pre and one post per method. Each Impl builds an XppPrePostArgs
        /// only when one of its pair is set. The pre handler can replace the argument values before
        /// the body runs, and the post handler sees the final values, plus the return value for
        /// IsClientIdRegInAX, and can replace them too.
        /// </summary>
        public static XppPrePostDelegate IsClientIdRegInAXPreHandler;
        public static XppPrePostDelegate IsClientIdRegInAXPostHandler;
        public static XppPrePostDelegate RegClientIdInAXPreHandler;
        public static XppPrePostDelegate RegClientIdInAXPostHandler;
        public static XppPrePostDelegate OpenAppRegPreHandler;
        public static XppPrePostDelegate OpenAppRegPostHandler;
        public static XppPrePostDelegate SplitFullAuthorityUrlPreHandler;
        public static XppPrePostDelegate SplitFullAuthorityUrlPostHandler;
        public static XppPrePostDelegate StartConsentPreHandler;
        public static XppPrePostDelegate StartConsentPostHandler;
        public static XppPrePostDelegate SysLoadStartPagePostMainPreHandler;
        public static XppPrePostDelegate SysLoadStartPagePostMainPostHandler;
        /// <summary>
        /// Per-instance chain positions, one stack per instance method, created on first call. The
        /// wrapper pushes 0 for each call and pops it in finally, so a nested or repeated call
        /// starts its own walk of the extension list from the beginning.
        /// </summary>
        private Stack<int> isClientIdRegInAXCallStack;
        private Stack<int> regClientIdInAXCallStack;
        private Stack<int> openAppRegCallStack;
        private Stack<int> startConsentCallStack;
        /// <summary>
        /// Text constants filled once by __InitConstantFields from the static constructor and read
        /// through the protected properties near the end of the class.
        /// </summary>
        private static string __k_MicrosoftAADConsentUrl;
        private static string __k_LasernetRedirectGuidScope;
        private static string __k_MicrosoftAADRegAppUrl;
        /// <summary>
        /// Runtime class id looked up by name in the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACAADHandlerId;

        [DebuggerHidden]
        public LACAADHandler()
        {
        }

        /// <summary>
        /// Runs before any member is used. If the runtime cannot resolve the class id, or the
        /// constants cannot be built, type initialization fails with an ApplicationException that
        /// carries the cause.
        /// </summary>
        static LACAADHandler()
        {
            try
            {
                __k_LACAADHandlerId = PredefinedFunctions.ClassName2Id("LACAADHandler");
                __InitConstantFields();
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// The consent URL is a strfmt template: %1 is the client id, %2 the already encoded
        /// redirect URL and %3 the state GUID, in the order StartConsentImpl fills them. Both URLs
        /// pass through GetEdtStringTruncated with the URL type.
        /// </summary>
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_MicrosoftAADConsentUrl = EdtHelper.GetEdtStringTruncated("https://login.microsoftonline.com/common/oauth2/authorize?client_id=%1&redirect_uri=%2&response_type=code&prompt=admin_consent&state=%3", "URL");
            __k_LasernetRedirectGuidScope = "LasernetRedirectGuid";
            __k_MicrosoftAADRegAppUrl = EdtHelper.GetEdtStringTruncated("https://portal.azure.com/#blade/Microsoft_AAD_IAM/ActiveDirectoryMenuBlade/RegisteredApps", "URL");
        }

        /// <summary>
        /// The flag lives in session storage under slot 1, so it is set once per session rather
        /// than once per process. Apart from setting it, nothing else runs here.
        /// </summary>
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        public override int handle()
        {
            return __k_LACAADHandlerId;
        }

        /// <summary>
        /// Entry point for checking a client id. Pushing 0 tells CallIsClientIdRegInAX to start at
        /// the first registered extension. The finally pop keeps the stack balanced even when an
        /// extension or the lookup throws.
        /// </summary>
        [DebuggerHidden]
        public virtual bool IsClientIdRegInAX(string _clientId)
        {
            bool flag;
            if (this.isClientIdRegInAXCallStack == null)
            {
                this.isClientIdRegInAXCallStack = new Stack<int>();
            }
            try
            {
                this.isClientIdRegInAXCallStack.Push(0);
                flag = LACAADHandlerCoCHelper.CallIsClientIdRegInAX(this, _clientId);
            }
            finally
            {
                this.isClientIdRegInAXCallStack.Pop();
            }
            return flag;
        }

        /// <summary>
        /// When the caller leaves out the options, _openInNewWindow becomes true and
        /// _showExitWarning becomes false before dispatch. The default flags still travel to
        /// OpenAppRegImpl, and extension delegates receive only the resolved values.
        /// </summary>
        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual void OpenAppReg(bool _openInNewWindow, bool _showExitWarning, bool @default__openInNewWindow = true, bool @default__showExitWarning = true)
        {
            if (@default__openInNewWindow)
            {
                _openInNewWindow = true;
            }
            if (@default__showExitWarning)
            {
                _showExitWarning = false;
            }
            if (this.openAppRegCallStack == null)
            {
                this.openAppRegCallStack = new Stack<int>();
            }
            try
            {
                this.openAppRegCallStack.Push(0);
                LACAADHandlerCoCHelper.CallOpenAppReg(this, _openInNewWindow, _showExitWarning, @default__openInNewWindow, @default__showExitWarning);
            }
            finally
            {
                this.openAppRegCallStack.Pop();
            }
        }

        /// <summary>
        /// Defaults are resolved here: a missing name becomes strMin and a missing user id becomes
        /// the current user's id, so extensions and RegClientIdInAXImpl see concrete values.
        /// </summary>
        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual void RegClientIdInAX(string _clientId, string _name, string _userId, bool @default__name = true, bool @default__userId = true)
        {
            if (@default__name)
            {
                _name = Global.strMin();
            }
            if (@default__userId)
            {
                _userId = PredefinedFunctions.curusrid();
            }
            if (this.regClientIdInAXCallStack == null)
            {
                this.regClientIdInAXCallStack = new Stack<int>();
            }
            try
            {
                this.regClientIdInAXCallStack.Push(0);
                LACAADHandlerCoCHelper.CallRegClientIdInAX(this, _clientId, _name, _userId, @default__name, @default__userId);
            }
            finally
            {
                this.regClientIdInAXCallStack.Pop();
            }
        }

        /// <summary>
        /// A missing redirect URL is set to strMin, but the default flag is passed on.
        /// StartConsentImpl uses that flag, not the string, to decide whether to build the redirect
        /// from the current request.
        /// </summary>
        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual void StartConsent(string _clientId, string _urlEncodedRedirectUrl, bool @default__urlEncodedRedirectUrl = true)
        {
            if (@default__urlEncodedRedirectUrl)
            {
                _urlEncodedRedirectUrl = Global.strMin();
            }
            if (this.startConsentCallStack == null)
            {
                this.startConsentCallStack = new Stack<int>();
            }
            try
            {
                this.startConsentCallStack.Push(0);
                LACAADHandlerCoCHelper.CallStartConsent(this, _clientId, _urlEncodedRedirectUrl, @default__urlEncodedRedirectUrl);
            }
            finally
            {
                this.startConsentCallStack.Pop();
            }
        }

        /// <summary>
        /// Returns whether a SysAADClientTable row with this AADClientId exists. The id is fitted
        /// to SysAADClientId after any pre handler changes it. An empty id yields whatever
        /// Global.checkFailed returns, with a "No AX client id specified!" message, and no query is
        /// run. A post handler may replace the result.
        /// </summary>
        public bool IsClientIdRegInAXImpl(string _clientId)
        {
            XppPrePostArgs _args = null;
            bool returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::IsClientIdRegInAX", 44u);
                if ((IsClientIdRegInAXPreHandler != null) || (IsClientIdRegInAXPostHandler != null))
                {
                    _args = new XppPrePostArgs(this);
                    if (IsClientIdRegInAXPreHandler != null)
                    {
                        _args.addArg("_clientId", EdtHelper.GetEdtStringTruncated(_clientId, "SysAADClientId"));
                        IsClientIdRegInAXPreHandler(_args);
                        _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                    }
                }
                SysAADClientTable _recordBuffer = new SysAADClientTable();
                _clientId = EdtHelper.GetEdtStringTruncated(_clientId, "SysAADClientId");
                if (!TrueFalseHelper.TrueFalse(_clientId))
                {
                    returnValue = Global.checkFailed("No AX client id specified!");
                }
                else
                {
                    // Select of a single RecId filtered on AADClientId against the client id. The
                    // found flag is taken from whether RecId is nonzero, so a missing row gives
                    // false.
                    _recordBuffer.Find(_recordBuffer.__tablehandle());
                    FieldList _localGroupByFieldList = new FieldList();
                    _localGroupByFieldList.Add(PredefinedFunctions.Fieldname2id(_recordBuffer.__tablehandle(), "RecId"), 0);
                    _recordBuffer.AggregationList(_localGroupByFieldList);
                    _recordBuffer.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_recordBuffer, SysAADClientTable.__k_AADClientId_ID), new valueNode(_clientId), 18), _recordBuffer);
                    _recordBuffer.EndFind();
                    if (TrueFalseHelper.TrueFalse(_recordBuffer.RecId))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                // _args is set here because it was created whenever either handler existed at the
                // start of the method.
                if (IsClientIdRegInAXPostHandler != null)
                {
                    _args.setArg("_clientId", _clientId);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(returnValue);
                    IsClientIdRegInAXPostHandler(_args);
                    _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                    returnValue = CastHelper.ToBoolean(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::IsClientIdRegInAX", 44u);
            }
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public void OpenAppRegImpl(bool _openInNewWindow, bool _showExitWarning, bool default__openInNewWindow = true, bool default__showExitWarning = true)
        {
            XppPrePostArgs _args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::OpenAppReg", 95u);
                if ((OpenAppRegPreHandler != null) || (OpenAppRegPostHandler != null))
                {
                    _args = new XppPrePostArgs(this);
                    if (OpenAppRegPreHandler != null)
                    {
                        _args.addArg("_openInNewWindow", _openInNewWindow);
                        _args.addArg("_showExitWarning", _showExitWarning);
                        OpenAppRegPreHandler(_args);
                        _openInNewWindow = CastHelper.ToBoolean(_args.getArg("_openInNewWindow"));
                        _showExitWarning = CastHelper.ToBoolean(_args.getArg("_showExitWarning"));
                    }
                }
                ((Browser) new Browser().VerifyKernelClass()).navigate(MicrosoftAADRegAppUrl, _openInNewWindow, _showExitWarning);
                if (OpenAppRegPostHandler != null)
                {
                    _args.setArg("_openInNewWindow", _openInNewWindow);
                    _args.setArg("_showExitWarning", _showExitWarning);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    OpenAppRegPostHandler(_args);
                    _openInNewWindow = CastHelper.ToBoolean(_args.getArg("_openInNewWindow"));
                    _showExitWarning = CastHelper.ToBoolean(_args.getArg("_showExitWarning"));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::OpenAppReg", 95u);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public void RegClientIdInAXImpl(string _clientId, string _name, string _userId, bool default__name = true, bool default__userId = true)
        {
            XppPrePostArgs _args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::RegClientIdInAX", 85u);
                if ((RegClientIdInAXPreHandler != null) || (RegClientIdInAXPostHandler != null))
                {
                    _args = new XppPrePostArgs(this);
                    if (RegClientIdInAXPreHandler != null)
                    {
                        _args.addArg("_clientId", EdtHelper.GetEdtStringTruncated(_clientId, "SysAADClientId"));
                        _args.addArg("_name", EdtHelper.GetEdtStringTruncated(_name, "SysAADClientIdName"));
                        _args.addArg("_userId", EdtHelper.GetEdtStringTruncated(_userId, "UserId"));
                        RegClientIdInAXPreHandler(_args);
                        _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                        _name = CastHelper.ObjectToString(_args.getArg("_name"));
                        _userId = CastHelper.ObjectToString(_args.getArg("_userId"));
                    }
                }
                SysAADClientTable _recordBuffer = new SysAADClientTable();
                _clientId = EdtHelper.GetEdtStringTruncated(_clientId, "SysAADClientId");
                _name = EdtHelper.GetEdtStringTruncated(_name, "SysAADClientIdName");
                _userId = EdtHelper.GetEdtStringTruncated(_userId, "UserId");
                if (!TrueFalseHelper.TrueFalse(_clientId))
                {
                    Global.error("No AX client id specified!");
                }
                else
                {
                    // Same existence query as IsClientIdRegInAXImpl. Registration skips the insert
                    // when RecId comes back nonzero, so running it twice for one id adds no second
                    // row.
                    _recordBuffer.Find(_recordBuffer.__tablehandle());
                    FieldList _localGroupByFieldList = new FieldList();
                    _localGroupByFieldList.Add(PredefinedFunctions.Fieldname2id(_recordBuffer.__tablehandle(), "RecId"), 0);
                    _recordBuffer.AggregationList(_localGroupByFieldList);
                    _recordBuffer.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_recordBuffer, SysAADClientTable.__k_AADClientId_ID), new valueNode(_clientId), 18), _recordBuffer);
                    _recordBuffer.EndFind();
                    if (TrueFalseHelper.TrueFalse(_recordBuffer.RecId))
                    {
                        object[] containerArr = new object[] { _clientId };
                        Global.info(PredefinedFunctions.strfmt("Client id '%1' already registered in AX", containerArr));
                    }
                    else
                    {
                        // The insert sits in its own transaction. If Insert throws, ttscommit is
                        // not reached and the exception leaves through the finally that writes the
                        // exit trace.
                        PredefinedFunctions.ttsbegin();
                        _recordBuffer.Clear();
                        _recordBuffer.AADClientId = EdtHelper.GetEdtStringTruncated(_clientId, "SysAADClientId");
                        _recordBuffer.UserId = EdtHelper.GetEdtStringTruncated(_userId, "UserId");
                        _recordBuffer.Name = EdtHelper.GetEdtStringTruncated(_name, "SysAADClientIdName");
                        _recordBuffer.Insert();
                        PredefinedFunctions.ttscommit();
                    }
                }
                if (RegClientIdInAXPostHandler != null)
                {
                    _args.setArg("_clientId", _clientId);
                    _args.setArg("_name", _name);
                    _args.setArg("_userId", _userId);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RegClientIdInAXPostHandler(_args);
                    _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                    _name = CastHelper.ObjectToString(_args.getArg("_name"));
                    _userId = CastHelper.ObjectToString(_args.getArg("_userId"));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::RegClientIdInAX", 85u);
            }
        }

        /// <summary>
        /// Static entry point, so its chain position is kept in SplitFullAuthorityUrlCallStack in
        /// session storage instead of on an instance. The helper gets null as the instance and
        /// never filters by type.
        /// </summary>
        [DebuggerHidden]
        public static LACAuthorityUrlComponents SplitFullAuthorityUrl(string _authorityUrl)
        {
            if (SplitFullAuthorityUrlCallStack == null)
            {
                SplitFullAuthorityUrlCallStack = new Stack<int>();
            }
            try
            {
                SplitFullAuthorityUrlCallStack.Push(0);
                return LACAADHandlerCoCHelper.CallSplitFullAuthorityUrl(null, _authorityUrl);
            }
            finally
            {
                SplitFullAuthorityUrlCallStack.Pop();
            }
        }

        /// <summary>
        /// Splits an authority URL into the whole URL, its instance URL (scheme and host) and its tenant (the first path
        /// segment); none when the value is no http(s) URL with a tenant.
        /// </summary>
        public static LACAuthorityUrlComponents SplitFullAuthorityUrlImpl(string _authorityUrl)
        {
            Uri url;
            if (!Uri.TryCreate(_authorityUrl, UriKind.Absolute, out url) || (url.Scheme != Uri.UriSchemeHttps && url.Scheme != Uri.UriSchemeHttp) || url.Segments.Length < 2)
            {
                return null;
            }
            LACAuthorityUrlComponents components = new LACAuthorityUrlComponents();
            // The false second argument goes to each parm method alongside the value being set.
            components.parmAuthorityUrl(_authorityUrl, false);
            components.parmAuthorityInstanceUrl(url.GetLeftPart(UriPartial.Authority), false);
            components.parmTenant(url.Segments[1].TrimEnd('/'), false);
            return components;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public void StartConsentImpl(string _clientId, string _urlEncodedRedirectUrl, bool default__urlEncodedRedirectUrl = true)
        {
            XppPrePostArgs _args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::StartConsent", 206u);
                if ((StartConsentPreHandler != null) || (StartConsentPostHandler != null))
                {
                    _args = new XppPrePostArgs(this);
                    if (StartConsentPreHandler != null)
                    {
                        _args.addArg("_clientId", _clientId);
                        _args.addArg("_urlEncodedRedirectUrl", _urlEncodedRedirectUrl);
                        StartConsentPreHandler(_args);
                        _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                        _urlEncodedRedirectUrl = CastHelper.ObjectToString(_args.getArg("_urlEncodedRedirectUrl"));
                    }
                }
                SysGlobalObjectCache globalCache = null;
                string redirectUrl = PredefinedFunctions.GetNullString();
                Uri url = null;
                object[] ret = ContainerHelper.connull;
                Guid redirectGuid = Guid.Empty;
                globalCache = new SysGlobalObjectCache();
                ret = ContainerHelper.connull;
                // Draws GUIDs until the cache has no entry for one in LasernetRedirectGuidScope,
                // so a pending consent for another client id is never overwritten. In practice the
                // first GUID is almost always free and the loop runs once.
                do
                {
                    redirectGuid = Guid.NewGuid();
                    object[] container = new object[1];
                    PredefinedFunctions.AddToContainer(redirectGuid, 0, container);
                    ret = globalCache.find(LasernetRedirectGuidScope, container);
                }
                while (!EqualHelper.Equal(ret, ContainerHelper.connull));
                object[] _identificationContainer = new object[1];
                PredefinedFunctions.AddToContainer(redirectGuid, 0, _identificationContainer);
                object[] _dataContainer = new object[1];
                // The client id is packed into a container and stored as the single data element
                // under the GUID key. SysLoadStartPagePostMainImpl reads back the first element of
                // this data.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_clientId), 0, _dataContainer);
                globalCache.insert(LasernetRedirectGuidScope, _identificationContainer, _dataContainer);
                // Without an explicit redirect URL (which comes encoded), the current request URL
                // up to and including its path is used, encoded here. Query and fragment are
                // dropped, so a start page URL with ?cmp=X returns to the bare path. The returned
                // state and code then form the only query string.
                if (default__urlEncodedRedirectUrl)
                {
                    url = SessionContext.Current.RequestUrl;
                    redirectUrl = HttpUtility.UrlEncode(url.GetLeftPart(UriPartial.Path));
                }
                else
                {
                    redirectUrl = _urlEncodedRedirectUrl;
                }
                // The strfmt fills the consent template in order: client id, redirect URL, GUID.
                // For example, client id C, redirect R and GUID G give a URL with client_id=C,
                // redirect_uri=R and state=G. The client id is inserted as given, with no encoding
                // here.
                Browser browser = (Browser) new Browser().VerifyKernelClass();
                object[] containerArr = new object[3];
                containerArr[0] = _clientId;
                containerArr[1] = redirectUrl;
                containerArr[2] = redirectGuid;
                browser.navigate(PredefinedFunctions.strfmt(MicrosoftAADConsentUrl, containerArr), true, false);
                // The post handler runs after navigation has been requested, so changing the
                // arguments there cannot alter the URL already opened.
                if (StartConsentPostHandler != null)
                {
                    _args.setArg("_clientId", _clientId);
                    _args.setArg("_urlEncodedRedirectUrl", _urlEncodedRedirectUrl);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    StartConsentPostHandler(_args);
                    _clientId = CastHelper.ObjectToString(_args.getArg("_clientId"));
                    _urlEncodedRedirectUrl = CastHelper.ObjectToString(_args.getArg("_urlEncodedRedirectUrl"));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::StartConsent", 206u);
            }
        }

        /// <summary>
        /// Registered to run after SysLoadStartPage.main, which is how the consent result is picked
        /// up when the redirect lands back on the start page. It dispatches through the
        /// session-held SysLoadStartPagePostMainCallStack like the other static entry point.
        /// </summary>
        [DebuggerHidden, Dynamics.AX.Application.Attributes.PostHandlerFor("SysLoadStartPage", "main")]
        public static void SysLoadStartPage_Post_main(XppPrePostArgs _args)
        {
            if (SysLoadStartPagePostMainCallStack == null)
            {
                SysLoadStartPagePostMainCallStack = new Stack<int>();
            }
            try
            {
                SysLoadStartPagePostMainCallStack.Push(0);
                LACAADHandlerCoCHelper.CallSysLoadStartPagePostMain(null, _args);
            }
            finally
            {
                SysLoadStartPagePostMainCallStack.Pop();
            }
        }

        /// <summary>
        /// Handles the return from the consent page. It reads the session query string and treats
        /// it as a response only when state is present together with either admin_consent and code,
        /// meaning success, or error and error_description, meaning failure. It then shows the
        /// LACAutoCloseDialog form modally for the client id cached under that state.
        /// </summary>
        public static void SysLoadStartPagePostMainImpl(XppPrePostArgs _args)
        {
            XppPrePostArgs eventArgs = null;
            nint try_funcH = 0;
            int __currentTryBlockLevelCount = 0;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::SysLoadStartPage_Post_main", 328u);
                if ((SysLoadStartPagePostMainPreHandler != null) || (SysLoadStartPagePostMainPostHandler != null))
                {
                    // Built with a null owner because this handler is static.
                    eventArgs = new XppPrePostArgs(null);
                    if (SysLoadStartPagePostMainPreHandler != null)
                    {
                        eventArgs.addArg("_args", _args);
                        SysLoadStartPagePostMainPreHandler(eventArgs);
                        _args = (XppPrePostArgs) eventArgs.getArg("_args");
                    }
                }
                // The retry count and try-block level are saved before the guarded body and
                // restored in the finally below. That way a failure in the dialog code leaves the
                // caller's exception-handling state as it was.
                int __orgNumTryRetries = PredefinedFunctions.SwapOutRetryCount();
                int __orgExceptionHandlingBlockLevelCount = PredefinedFunctions.TryStart(ref try_funcH);
                try
                {
                    __currentTryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        bool consentSucceeded = false;
                        bool hasConsentResponse = false;
                        SysGlobalObjectCache globalCache = null;
                        object state = null;
                        Map queryString = null;
                        FormRun formRun = null;
                        Args formArgs = null;
                        LACAutoCloseDialogContract dialog = null;
                        object[] objects = ContainerHelper.connull;
                        string clientId = PredefinedFunctions.GetNullString();
                        queryString = LACWebSessionHandler.GetQueryStringFromSession();
                        // A query string with state but neither expected pair of keys leaves
                        // hasConsentResponse false, so ordinary start page loads with a state
                        // parameter do nothing.
                        if (TrueFalseHelper.TrueFalse(queryString) && queryString.exists("state"))
                        {
                            if (queryString.exists("admin_consent") && queryString.exists("code"))
                            {
                                consentSucceeded = true;
                                hasConsentResponse = true;
                            }
                            else if (queryString.exists("error") && queryString.exists("error_description"))
                            {
                                consentSucceeded = false;
                                hasConsentResponse = true;
                            }
                        }
                        if (hasConsentResponse)
                        {
                            state = LACWebSessionHandler.GetValueFromQueryString(queryString, "state");
                            // State may arrive as a string or a Guid. A string is converted with
                            // str2guid, and any other type, or an empty value, shows no dialog.
                            if (TrueFalseHelper.TrueFalse(state) && ((PredefinedFunctions.Typeof(state) == Types.String) || (PredefinedFunctions.Typeof(state) == Types.Guid)))
                            {
                                Guid redirectGuid = PredefinedFunctions.Typeof(state) != Types.Guid ? PredefinedFunctions.str2guid(CastHelper.ObjectToString(state)) : CastHelper.ObjectToGuid(state);
                                globalCache = new SysGlobalObjectCache();
                                object[] container = new object[1];
                                PredefinedFunctions.AddToContainer(redirectGuid, 0, container);
                                objects = globalCache.find(LasernetRedirectGuidScope, container);
                                // An entry is found only for a GUID issued by StartConsentImpl in
                                // this cache and not yet consumed. It is removed before the dialog
                                // is shown, so reloading the same redirect URL finds nothing and
                                // shows no second dialog.
                                if (TrueFalseHelper.TrueFalse(objects) && (PredefinedFunctions.qlen(objects) > 0))
                                {
                                    object[] container1 = new object[1];
                                    PredefinedFunctions.AddToContainer(redirectGuid, 0, container1);
                                    globalCache.remove(LasernetRedirectGuidScope, container1);
                                    // If the stored first element is empty, clientId stays the
                                    // null string and the dialog text shows it blank between the
                                    // quotes.
                                    if (TrueFalseHelper.TrueFalse(PredefinedFunctions.qpeek(objects, 1)))
                                    {
                                        clientId = PredefinedFunctions.ObjectToString(PredefinedFunctions.qpeek(objects, 1));
                                    }
                                    dialog = new LACAutoCloseDialogContract();
                                    // Success gives an info box that closes itself after 3, as
                                    // passed to parmAutoCloseAfter. Failure gives a stop box that
                                    // stays open until closed, listing the error description and
                                    // then the error code.
                                    if (consentSucceeded)
                                    {
                                        dialog.parmAutoCloseAfter(3, false);
                                        dialog.parmAutoCloseEnabled(true, false);
                                        dialog.parmDialogBoxType(DialogBoxType.InfoBox, false);
                                        dialog.parmHeader("Consent successful", false);
                                        object[] objs = new object[1];
                                        objs[0] = clientId;
                                        dialog.parmText(PredefinedFunctions.strfmt("The consent for '%1' was successful.", objs), false);
                                    }
                                    else
                                    {
                                        string error_description = CastHelper.ObjectToString(LACWebSessionHandler.GetValueFromQueryString(queryString, "error_description"));
                                        string error = CastHelper.ObjectToString(LACWebSessionHandler.GetValueFromQueryString(queryString, "error"));
                                        dialog.parmAutoCloseEnabled(false, false);
                                        dialog.parmDialogBoxType(DialogBoxType.StopBox, false);
                                        dialog.parmHeader("Consent unsuccessful", false);
                                        object[] objs = new object[3];
                                        objs[0] = clientId;
                                        // Missing values fall back to strMin, so the template
                                        // still has all three arguments. For example, error E and
                                        // description D give the text "...was unsuccessful."
                                        // followed by a blank line, "D:" and then "E".
                                        objs[1] = !EqualHelper.Equal(error_description, null) ? error_description : Global.strMin();
                                        objs[2] = !EqualHelper.Equal(error, null) ? error : Global.strMin();
                                        dialog.parmText(PredefinedFunctions.strfmt("The consent for '%1' was unsuccessful.\r\n\r\n%2:\r\n%3", objs), false);
                                    }
                                    formArgs = (Args) new Args().VerifyKernelClass();
                                    formArgs.name("LACAutoCloseDialog");
                                    formArgs.parmObject(dialog);
                                    // The form is created through the class factory with the
                                    // contract passed as the Args object. It is initialized, run
                                    // and then waited on, so this handler does not return until
                                    // the dialog is closed.
                                    formRun = ((ClassFactory) XppObjectBase.GetClassFactoryVar()).formRunClass(formArgs);
                                    formRun.init();
                                    formRun.run();
                                    formRun.wait();
                                }
                            }
                        }
                    }
                    catch (Exception E_Object)
                    {
                        // On any exception the try level is reset, the exception is recorded for
                        // CLRInterop, and the open transaction is aborted. It is rethrown only
                        // when an outer handler was active when this block started, otherwise it
                        // is absorbed and the post handler still runs.
                        PredefinedFunctions.SetTryBlockLevelCount(__currentTryBlockLevelCount);
                        CLRInterop.setCLRException(E_Object);
                        PredefinedFunctions.ttsabort();
                        if (__orgExceptionHandlingBlockLevelCount != 0)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(try_funcH);
                    PredefinedFunctions.SetTryBlockLevelCount(__currentTryBlockLevelCount);
                    PredefinedFunctions.ReplaceRetryCount(__orgNumTryRetries);
                }
                // eventArgs exists here whenever the post handler was set at the start, since it
                // was created if either handler was non-null.
                if (SysLoadStartPagePostMainPostHandler != null)
                {
                    eventArgs.setArg("_args", _args);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SysLoadStartPagePostMainPostHandler(eventArgs);
                    _args = (XppPrePostArgs) eventArgs.getArg("_args");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAADHandler.xpp", "Dynamics.AX.Application.LACAADHandler::SysLoadStartPage_Post_main", 328u);
            }
        }

        /// <summary>
        /// Read-only access to the constants set in __InitConstantFields. LasernetRedirectGuidScope
        /// is the cache scope shared by StartConsentImpl and the start page handler, so both must
        /// use this same value.
        /// </summary>
        protected static string MicrosoftAADConsentUrl =>
            __k_MicrosoftAADConsentUrl;

        protected static string LasernetRedirectGuidScope =>
            __k_LasernetRedirectGuidScope;

        protected static string MicrosoftAADRegAppUrl =>
            __k_MicrosoftAADRegAppUrl;

        /// <summary>
        /// Session-scoped storage for the static method's chain position, keyed by this type's
        /// handle and slot 2. Each session therefore has its own stack, and it reads as null until
        /// the wrapper first assigns one.
        /// </summary>
        public static Stack<int> SplitFullAuthorityUrlCallStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 2), value);
            }
        }

        /// <summary>
        /// Same scheme as SplitFullAuthorityUrlCallStack, using slot 3. The three slots 1 to 3 must
        /// stay distinct or the flag and stacks would overwrite each other.
        /// </summary>
        public static Stack<int> SysLoadStartPagePostMainCallStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 3));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 3), value);
            }
        }

        /// <summary>
        /// Backed by session slot 1. The getter converts whatever is stored with ToBoolean, so a
        /// session that has never set it reads the converted missing value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get =>
                CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 1)));
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(LACAADHandler).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Exposes extension instances attached to this object in the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions =>
            ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACAADHandler), this);

        /// <summary>
        /// Dispatches each method through its ordered list of extension delegates before the Impl
        /// method. For instance methods a parallel type list filters entries: a delegate runs only
        /// if the instance's type equals its registered type or derives from it. The list and type
        /// list at the same index must describe the same extension, since they are matched only by
        /// position.
        /// </summary>
        public class LACAADHandlerCoCHelper
        {
            public static List<LACAADHandler.IsClientIdRegInAXDelegate> IsClientIdRegInAXList = new List<LACAADHandler.IsClientIdRegInAXDelegate>();
            public static List<Type> IsClientIdRegInAXTypeList = new List<Type>();
            public static List<LACAADHandler.RegClientIdInAXDelegate> RegClientIdInAXList = new List<LACAADHandler.RegClientIdInAXDelegate>();
            public static List<Type> RegClientIdInAXTypeList = new List<Type>();
            public static List<LACAADHandler.OpenAppRegDelegate> OpenAppRegList = new List<LACAADHandler.OpenAppRegDelegate>();
            public static List<Type> OpenAppRegTypeList = new List<Type>();
            public static List<LACAADHandler.SplitFullAuthorityUrlDelegate> SplitFullAuthorityUrlList = new List<LACAADHandler.SplitFullAuthorityUrlDelegate>();
            public static List<LACAADHandler.StartConsentDelegate> StartConsentList = new List<LACAADHandler.StartConsentDelegate>();
            public static List<Type> StartConsentTypeList = new List<Type>();
            public static List<LACAADHandler.SysLoadStartPagePostMainDelegate> SysLoadStartPage_Post_mainList = new List<LACAADHandler.SysLoadStartPagePostMainDelegate>();

            /// <summary>
            /// Reads the index on top of the instance's stack and skips forward past extensions
            /// registered for other types. It runs the first match after moving the top to index +
            /// 1, so a nested call from that extension continues with the next one. Example with
            /// two extensions for base type X and an instance of X: top 0 runs the first, its
            /// nested call finds 1 and runs the second, and the next nested call finds 2, which
            /// equals the count, so it falls through to IsClientIdRegInAXImpl.
            /// </summary>
            [DebuggerHidden]
            public static bool CallIsClientIdRegInAX(LACAADHandler instance, string _clientId)
            {
                Stack<int> stack = instance.isClientIdRegInAXCallStack;
                if ((stack != null) && (IsClientIdRegInAXList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < IsClientIdRegInAXList.Count)
                    {
                        // The skip stops at the end of the type list, so if the delegate list is
                        // longer than the type list, entries past its end run for any instance.
                        while ((index < IsClientIdRegInAXTypeList.Count) && !instance.GetType().Equals(IsClientIdRegInAXTypeList[index]) && !instance.GetType().IsSubclassOf(IsClientIdRegInAXTypeList[index]))
                        {
                            index++;
                        }
                        if (index < IsClientIdRegInAXList.Count)
                        {
                            LACAADHandler.IsClientIdRegInAXDelegate next = IsClientIdRegInAXList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, _clientId);
                        }
                        // No match was left: the top becomes the index reached, so a later call
                        // from this chain skips directly to IsClientIdRegInAXImpl.
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                // Also reached when the stack is null or empty, so calling a Call method without
                // its wrapper having pushed a marker goes straight to the Impl.
                return instance.IsClientIdRegInAXImpl(_clientId);
            }

            /// <summary>
            /// Same walk as CallIsClientIdRegInAX over RegClientIdInAXList and
            /// RegClientIdInAXTypeList. Extensions get only the id, name and user, while the Impl
            /// also gets the default flags.
            /// </summary>
            [DebuggerHidden]
            public static void CallRegClientIdInAX(LACAADHandler instance, string _clientId, string _name, string _userId, bool @default__name, bool @default__userId)
            {
                Stack<int> stack = instance.regClientIdInAXCallStack;
                if ((stack != null) && (RegClientIdInAXList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < RegClientIdInAXList.Count)
                    {
                        while ((index < RegClientIdInAXTypeList.Count) && !instance.GetType().Equals(RegClientIdInAXTypeList[index]) && !instance.GetType().IsSubclassOf(RegClientIdInAXTypeList[index]))
                        {
                            index++;
                        }
                        if (index < RegClientIdInAXList.Count)
                        {
                            LACAADHandler.RegClientIdInAXDelegate next = RegClientIdInAXList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _clientId, _name, _userId);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.RegClientIdInAXImpl(_clientId, _name, _userId, @default__name, @default__userId);
            }

            /// <summary>
            /// Same walk as CallIsClientIdRegInAX over OpenAppRegList and OpenAppRegTypeList. The
            /// default flags reach only OpenAppRegImpl.
            /// </summary>
            [DebuggerHidden]
            public static void CallOpenAppReg(LACAADHandler instance, bool _openInNewWindow, bool _showExitWarning, bool @default__openInNewWindow, bool @default__showExitWarning)
            {
                Stack<int> stack = instance.openAppRegCallStack;
                if ((stack != null) && (OpenAppRegList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < OpenAppRegList.Count)
                    {
                        while ((index < OpenAppRegTypeList.Count) && !instance.GetType().Equals(OpenAppRegTypeList[index]) && !instance.GetType().IsSubclassOf(OpenAppRegTypeList[index]))
                        {
                            index++;
                        }
                        if (index < OpenAppRegList.Count)
                        {
                            LACAADHandler.OpenAppRegDelegate next = OpenAppRegList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _openInNewWindow, _showExitWarning);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.OpenAppRegImpl(_openInNewWindow, _showExitWarning, @default__openInNewWindow, @default__showExitWarning);
            }

            /// <summary>
            /// The static variant has no type list and no filtering. It runs the delegate at the
            /// top index and advances the top, ignoring the null instance argument.
            /// </summary>
            [DebuggerHidden]
            public static LACAuthorityUrlComponents CallSplitFullAuthorityUrl(LACAADHandler instance, string _authorityUrl)
            {
                Stack<int> stack = LACAADHandler.SplitFullAuthorityUrlCallStack;
                if ((stack != null) && (SplitFullAuthorityUrlList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < SplitFullAuthorityUrlList.Count)
                    {
                        LACAADHandler.SplitFullAuthorityUrlDelegate next = SplitFullAuthorityUrlList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next(_authorityUrl);
                    }
                }
                // When the chain is exhausted, the call ends in LACAADHandler.SplitFullAuthorityUrlImpl with the same
                // URL.
                return LACAADHandler.SplitFullAuthorityUrlImpl(_authorityUrl);
            }

            /// <summary>
            /// Same walk as CallIsClientIdRegInAX over StartConsentList and StartConsentTypeList.
            /// Only StartConsentImpl receives the default flag it uses to choose the redirect URL
            /// source.
            /// </summary>
            [DebuggerHidden]
            public static void CallStartConsent(LACAADHandler instance, string _clientId, string _urlEncodedRedirectUrl, bool @default__urlEncodedRedirectUrl)
            {
                Stack<int> stack = instance.startConsentCallStack;
                if ((stack != null) && (StartConsentList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < StartConsentList.Count)
                    {
                        while ((index < StartConsentTypeList.Count) && !instance.GetType().Equals(StartConsentTypeList[index]) && !instance.GetType().IsSubclassOf(StartConsentTypeList[index]))
                        {
                            index++;
                        }
                        if (index < StartConsentList.Count)
                        {
                            LACAADHandler.StartConsentDelegate next = StartConsentList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _clientId, _urlEncodedRedirectUrl);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.StartConsentImpl(_clientId, _urlEncodedRedirectUrl, @default__urlEncodedRedirectUrl);
            }

            /// <summary>
            /// Static variant like CallSplitFullAuthorityUrl. It walks
            /// SysLoadStartPage_Post_mainList using the session stack and ends in
            /// SysLoadStartPagePostMainImpl once every delegate has been passed.
            /// </summary>
            [DebuggerHidden]
            public static void CallSysLoadStartPagePostMain(LACAADHandler instance, XppPrePostArgs _args)
            {
                Stack<int> stack = LACAADHandler.SysLoadStartPagePostMainCallStack;
                if ((stack != null) && (SysLoadStartPage_Post_mainList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < SysLoadStartPage_Post_mainList.Count)
                    {
                        LACAADHandler.SysLoadStartPagePostMainDelegate next = SysLoadStartPage_Post_mainList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next(_args);
                        return;
                    }
                }
                LACAADHandler.SysLoadStartPagePostMainImpl(_args);
            }
        }

        /// <summary>
        /// Signatures for the extension delegates kept in LACAADHandlerCoCHelper. The instance
        /// delegates take the handler first, the static ones do not, and none carry the
        /// default-argument flags.
        /// </summary>
        public delegate bool IsClientIdRegInAXDelegate(LACAADHandler instance, string _clientId);

        public delegate void OpenAppRegDelegate(LACAADHandler instance, bool _openInNewWindow, bool _showExitWarning);

        public delegate void RegClientIdInAXDelegate(LACAADHandler instance, string _clientId, string _name, string _userId);

        public delegate LACAuthorityUrlComponents SplitFullAuthorityUrlDelegate(string _authorityUrl);

        public delegate void StartConsentDelegate(LACAADHandler instance, string _clientId, string _urlEncodedRedirectUrl);

        public delegate void SysLoadStartPagePostMainDelegate(XppPrePostArgs _args);
    }
}
