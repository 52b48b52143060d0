// Stand-in for the ERP host kernel's text of an enum value in strfmt: its symbol, and for a value that an extension
// of the module adds, the name of its constant in the module's ExtensibleEnumValues classes.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        private static FieldInfo[] extensionValues = new FieldInfo[0];

        [HostStartup]
        private static void FindExtensionValues(Assembly module, string[] args)
            => extensionValues = module.GetTypes().Where(t => t.Namespace == "Dynamics.AX.Application.ExtensibleEnumValues").SelectMany(t => t.GetFields()).ToArray();

        private static string EnumText(Enum e)
            => Enum.IsDefined(e.GetType(), e) ? e.ToString()
                : extensionValues.FirstOrDefault(f => f.FieldType == e.GetType() && Equals(f.GetValue(null), e))?.Name ?? e.ToString();
    }
}
