// Stand-in for the ERP host's session tables SysServerSessions (the servers, each with its AOS id
// "<server id>:<machine name>") and SysClientSessions (the sessions and the server each runs on): at start they
// hold this session (the kernel's sessionid) on this machine's server.
using System;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysServerSessions : Common
    {
        public static readonly int __k_SysServerSessionsId = PredefinedFunctions.Tablename2id("SysServerSessions");
        public static readonly int __k_ServerId_ID = PredefinedFunctions.Fieldname2id(__k_SysServerSessionsId, "ServerId");
        public static readonly int __k_AOSId_ID = PredefinedFunctions.Fieldname2id(__k_SysServerSessionsId, "AOSId");

        public SysServerSessions() : base(__k_SysServerSessionsId) { }

        public override int __tablehandle() => __k_SysServerSessionsId;
        public override Common makeRecord() => new SysServerSessions();

        public int ServerId { get => (int)Field(__k_ServerId_ID); set => FieldSet(value, __k_ServerId_ID); }
        public string AOSId { get => (string)Field(__k_AOSId_ID); set => FieldSet(value, __k_AOSId_ID); }

        /// <summary>This session on this machine's server.</summary>
        [HostStartup]
        private static void AddThisSession(Assembly module, string[] args)
        {
            new SysServerSessions { ServerId = 1, AOSId = "1:" + Environment.MachineName }.Insert();
            new SysClientSessions { SessionId = PredefinedFunctions.sessionid(), ServerId = 1 }.Insert();
        }
    }

    public class SysClientSessions : Common
    {
        public static readonly int __k_SysClientSessionsId = PredefinedFunctions.Tablename2id("SysClientSessions");
        public static readonly int __k_SessionId_ID = PredefinedFunctions.Fieldname2id(__k_SysClientSessionsId, "SessionId");
        public static readonly int __k_ServerId_ID = PredefinedFunctions.Fieldname2id(__k_SysClientSessionsId, "ServerId");

        public SysClientSessions() : base(__k_SysClientSessionsId) { }

        public override int __tablehandle() => __k_SysClientSessionsId;
        public override Common makeRecord() => new SysClientSessions();

        public int SessionId { get => (int)Field(__k_SessionId_ID); set => FieldSet(value, __k_SessionId_ID); }
        public int ServerId { get => (int)Field(__k_ServerId_ID); set => FieldSet(value, __k_ServerId_ID); }
    }
}
