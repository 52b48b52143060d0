/*
 * Typed wrapper for the LACPrinterProfiles table, one row pairing a printer name with a profile.
 * Table and field ids are resolved by name once, and both properties go through them.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A label profile of a printer (Zebra printers have them).
    /// </summary>
    public class LACPrinterProfiles : Common
    {
        public static readonly int __k_LACPrinterProfilesId = PredefinedFunctions.Tablename2id("LACPrinterProfiles");
        public static readonly int __k_PrinterName_ID = PredefinedFunctions.Fieldname2id(__k_LACPrinterProfilesId, "PrinterName");
        /// <summary>
        /// Like the line above, this uses the table id declared first, so the order of these static
        /// fields matters.
        /// </summary>
        public static readonly int __k_Profile_ID = PredefinedFunctions.Fieldname2id(__k_LACPrinterProfilesId, "Profile");

        public LACPrinterProfiles() : base(__k_LACPrinterProfilesId)
        {
        }

        /// <summary>
        /// Returns a new, empty buffer of this table, so generic record code gets the typed wrapper
        /// back.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACPrinterProfiles();
        }

        public override int __tablehandle()
        {
            return __k_LACPrinterProfilesId;
        }

        public string PrinterName
        {
            get { return (string)this.Field(__k_PrinterName_ID); }
            set { this.FieldSet(value, __k_PrinterName_ID); }
        }

        public string Profile
        {
            get { return (string)this.Field(__k_Profile_ID); }
            set { this.FieldSet(value, __k_Profile_ID); }
        }
    }
}
