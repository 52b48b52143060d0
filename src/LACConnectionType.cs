namespace Dynamics.AX.Application
{
    /// <summary>
    /// The kinds of connection: the base enum's Storage and the CRM extension's CRM.
    /// </summary>
    public enum LACConnectionType
    {
        Storage = 0,
        CRM = 1
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class LACConnectionType_Values
    {
        public const LACConnectionType Storage = LACConnectionType.Storage;
    }

    public static class LACConnectionType_LACCRMExtension_Values
    {
        public const LACConnectionType CRM = LACConnectionType.CRM;
    }
}
