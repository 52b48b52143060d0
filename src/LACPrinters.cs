/*
 * Typed wrapper for the LACPrinters table, one row per printer with its name, type, type
 * identifier and driver. The table id is resolved by name first and the four field ids from it,
 * and each property reads and writes its field through those ids.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A printer the user may print to: its name, type, type identifier and driver.
    /// </summary>
    public class LACPrinters : Common
    {
        public static readonly int __k_LACPrintersId = PredefinedFunctions.Tablename2id("LACPrinters");
        public static readonly int __k_PrinterName_ID = PredefinedFunctions.Fieldname2id(__k_LACPrintersId, "PrinterName");
        public static readonly int __k_PrinterType_ID = PredefinedFunctions.Fieldname2id(__k_LACPrintersId, "PrinterType");
        public static readonly int __k_PrinterTypeIdentifier_ID = PredefinedFunctions.Fieldname2id(__k_LACPrintersId, "PrinterTypeIdentifier");
        /// <summary>
        /// Each field id depends on __k_LACPrintersId, so these statics must stay declared after
        /// it.
        /// </summary>
        public static readonly int __k_PrinterDriver_ID = PredefinedFunctions.Fieldname2id(__k_LACPrintersId, "PrinterDriver");

        public LACPrinters() : base(__k_LACPrintersId)
        {
        }

        /// <summary>
        /// Returns a new, empty buffer of this table, so generic record code gets the typed wrapper
        /// back.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACPrinters();
        }

        public override int __tablehandle()
        {
            return __k_LACPrintersId;
        }

        public string PrinterName
        {
            get { return (string)this.Field(__k_PrinterName_ID); }
            set { this.FieldSet(value, __k_PrinterName_ID); }
        }

        public LACPrinterType PrinterType
        {
            // The stored field value is cast to LACPrinterType, so a stored 1 reads as Zebra and 0
            // as Standard.
            get { return (LACPrinterType)this.Field(__k_PrinterType_ID); }
            set { this.FieldSet(value, __k_PrinterType_ID); }
        }

        /// <summary>
        /// A free-text companion to PrinterType, kept in its own field alongside the enum.
        /// </summary>
        public string PrinterTypeIdentifier
        {
            get { return (string)this.Field(__k_PrinterTypeIdentifier_ID); }
            set { this.FieldSet(value, __k_PrinterTypeIdentifier_ID); }
        }

        public string PrinterDriver
        {
            get { return (string)this.Field(__k_PrinterDriver_ID); }
            set { this.FieldSet(value, __k_PrinterDriver_ID); }
        }
    }
}
