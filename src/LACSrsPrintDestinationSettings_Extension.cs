/*
 * Keeps a LACDestinationSettings object in a host SrsPrintDestinationSettings' extension state
 * under one name. The getter creates that object on first read, and both overloads return the
 * stored object.
 */
namespace Dynamics.AX.Application
{
    /// <summary>
    /// The module's destination settings kept in the host's print destination settings, packed with them.
    /// </summary>
    public static class LACSrsPrintDestinationSettings_Extension
    {
        private const string StateName = "LACDestinationSettings";

        public static LACDestinationSettings lacDestinationSettings(SrsPrintDestinationSettings _this)
        {
            LACDestinationSettings settings = (LACDestinationSettings)_this.extensionState(StateName);
            if (settings == null)
            {
                settings = new LACDestinationSettings();
                _this.extensionState(StateName, settings);
            }
            // The back-reference is set on every read, so settings stored by the setter also point
            // to the host object they were read from.
            settings.srsPrintDestinationSettings(_this);
            return settings;
        }

        public static LACDestinationSettings lacDestinationSettings(SrsPrintDestinationSettings _this, LACDestinationSettings _settings)
        {
            // A null argument stores fresh settings; the getter call that follows sets the
            // back-reference.
            _this.extensionState(StateName, _settings ?? new LACDestinationSettings());
            return lacDestinationSettings(_this);
        }
    }
}
