namespace Dynamics.AX.Application.Attributes
{
    using System;

    /// <summary>
    /// Ties a connection helper class to its connection type, written as "LACConnectionType.&lt;value&gt;".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LACConnectionTypeAttribute : Attribute
    {
        public string connectionType;

        public LACConnectionTypeAttribute(string _connectionType)
        {
            this.connectionType = _connectionType;
        }
    }
}
