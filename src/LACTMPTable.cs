namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A temporary table of names in a given order, for lookups of values that no table holds: its rows stay with
    /// the buffer.
    /// </summary>
    public class LACTMPTable : Common
    {
        public static readonly int __k_LACTMPTableId = PredefinedFunctions.Tablename2id("LACTMPTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LACTMPTableId, "Name");
        public static readonly int __k_Sorting_ID = PredefinedFunctions.Fieldname2id(__k_LACTMPTableId, "Sorting");

        public LACTMPTable() : base(__k_LACTMPTableId)
        {
            this.setTmp();
        }

        public override Common makeRecord()
        {
            return new LACTMPTable();
        }

        public override int __tablehandle()
        {
            return __k_LACTMPTableId;
        }

        public string Name
        {
            get { return (string)this.Field(__k_Name_ID); }
            set { this.FieldSet(value, __k_Name_ID); }
        }

        public int Sorting
        {
            get { return (int)this.Field(__k_Sorting_ID); }
            set { this.FieldSet(value, __k_Sorting_ID); }
        }
    }
}
