// Stand-in for the ERP host's session and web client pieces: the request URL (SessionContext),
// the global object cache (SysGlobalObjectCache), the browser (Browser.navigate recorded, not followed) and the
// start page (SysLoadStartPage), with the console's `url` command that brings the browser to the host.
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Client.ServerForm.Contexts
{
    public class SessionContext
    {
        public static readonly SessionContext Current = new SessionContext();

        /// <summary>The address the browser came to the host with.</summary>
        public Uri RequestUrl = new Uri("http://127.0.0.1/");
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class HostConsole
    {
        private int shownBrowser = Browser.Addresses.Count;

        /// <summary>url address: the browser comes to the host at this address: the menu item that mi names, else the start page.</summary>
        [HostCommand("url")]
        private void Url(string rest)
        {
            var url = new Uri(rest.Trim());
            Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl = url;
            string menuItem = System.Web.HttpUtility.ParseQueryString(url.Query)["mi"];
            if (!string.IsNullOrEmpty(menuItem)) RunMenuItem(menuItem, new Args(menuItem));
            else SysLoadStartPage.main(new Args("SysLoadStartPage"));
        }

        [HostReport]
        private void ReportBrowser() => PrintNew(Browser.Addresses, ref shownBrowser, address => "Browser: " + address);
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The server's cache of containers by scope and key, shared by all sessions.</summary>
    public class SysGlobalObjectCache : XppObjectBase
    {
        private static readonly Dictionary<string, object[]> entries = new Dictionary<string, object[]>();

        private static string Key(string scope, object[] key) => scope + "|" + string.Join("|", key.Select(k => HostValues.Show(EqualHelper.Normal(k))));

        /// <summary>The value stored under the key, or connull when there is none.</summary>
        public object[] find(string scope, object[] key) => entries.TryGetValue(Key(scope, key), out var v) ? v : ContainerHelper.connull;
        public void insert(string scope, object[] key, object[] value) => entries[Key(scope, key)] = value;
        public void remove(string scope, object[] key) => entries.Remove(Key(scope, key));
    }

    /// <summary>The user's browser: the addresses the host sends it to are recorded (the console prints them).</summary>
    public class Browser : XppObjectBase
    {
        public static readonly List<string> Addresses = new List<string>();

        public void navigate(string url, bool openInNewWindow, bool showExitWarning) => Addresses.Add(url);
    }

    /// <summary>The host's start page; handlers attach to main's pre/post events.</summary>
    public class SysLoadStartPage : XppObjectBase
    {
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;

        public static void main(Args _args)
        {
            var eventArgs = new XppPrePostArgs(null);
            eventArgs.addArg("_args", _args);
            mainPreHandler?.Invoke(eventArgs);
            eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
            mainPostHandler?.Invoke(eventArgs);
        }
    }
}
