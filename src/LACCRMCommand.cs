namespace Dynamics.AX.Application
{
    /// <summary>What the CRM does with a result of a report request: open the file, download it, or show a message.</summary>
    public enum LACCRMCommand
    {
        Open = 0,
        Download = 1,
        Alert = 2
    }
}
