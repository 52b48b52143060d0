/*
 * Typed wrapper for the LACOverlayTable table. The table id and the two field ids are resolved by
 * name when the class is first used, and OverlayId and Description read and write their fields
 * through them.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// An overlay (a background form printed under a report) with its description.
    /// </summary>
    public class LACOverlayTable : Common
    {
        public static readonly int __k_LACOverlayTableId = PredefinedFunctions.Tablename2id("LACOverlayTable");
        public static readonly int __k_OverlayId_ID = PredefinedFunctions.Fieldname2id(__k_LACOverlayTableId, "OverlayId");
        /// <summary>
        /// Resolving this id depends on __k_LACOverlayTableId, which is declared, and therefore
        /// initialized, before it.
        /// </summary>
        public static readonly int __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_LACOverlayTableId, "Description");

        public LACOverlayTable() : base(__k_LACOverlayTableId)
        {
        }

        /// <summary>
        /// Returns a new, empty buffer of this table, so generic record code gets the typed wrapper
        /// back.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACOverlayTable();
        }

        public override int __tablehandle()
        {
            return __k_LACOverlayTableId;
        }

        public string OverlayId
        {
            get { return (string)this.Field(__k_OverlayId_ID); }
            set { this.FieldSet(value, __k_OverlayId_ID); }
        }

        public string Description
        {
            get { return (string)this.Field(__k_Description_ID); }
            set { this.FieldSet(value, __k_Description_ID); }
        }
    }
}
