/*
 * Gives each LACXMLExportReportsExt instance an extension method that returns its companion
 * LACCRMLACXMLExportReportsExt_Extension object.
 */
#pragma warning disable 1591

namespace Dynamics.AX.Application
{
    using System.Diagnostics;

    public static class __LACCRMLACXMLExportReportsExt_Extension
    {
        [DebuggerHidden]
        public static global::Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension GetLACCRMLACXMLExportReportsExt_Extension(this global::Dynamics.AX.Application.LACXMLExportReportsExt e)
        {
            // The lookup uses ConditionalWeakTable.GetOrCreateValue, so repeated calls on one host
            // return the same companion, which is created on first use.
            return global::Dynamics.AX.Application.LACCRMLACXMLExportReportsExt_Extension.__GetExtensionFromHost__(e);
        }
    }
}

#pragma warning restore 1591
