// Stand-in for the ERP host's table SysAADClientTable: the sign-in app (client) ids registered for the ERP,
// each with the user it runs as and a name.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysAADClientTable : Common
    {
        public static readonly int __k_SysAADClientTableId = PredefinedFunctions.Tablename2id("SysAADClientTable");
        public static readonly int __k_AADClientId_ID = PredefinedFunctions.Fieldname2id(__k_SysAADClientTableId, "AADClientId");
        public static readonly int __k_UserId_ID = PredefinedFunctions.Fieldname2id(__k_SysAADClientTableId, "UserId");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_SysAADClientTableId, "Name");

        public SysAADClientTable() : base(__k_SysAADClientTableId) { }

        public override int __tablehandle() => __k_SysAADClientTableId;
        public override Common makeRecord() => new SysAADClientTable();

        public string AADClientId { get => (string)Field(__k_AADClientId_ID); set => FieldSet(value, __k_AADClientId_ID); }
        public string UserId { get => (string)Field(__k_UserId_ID); set => FieldSet(value, __k_UserId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }
}
