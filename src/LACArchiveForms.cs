/*
 * Maps one archive form entry table to typed properties. The table id and each field id are looked
 * up by name once, when the type is initialised. Every property reads or writes the buffer through
 * Field and FieldSet with those ids. Storing an entry goes through insert, which fills in an Id
 * before the base Insert writes the row.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// An archive form entry: a form (and control) of a report, whose report parameters it holds.
    /// </summary>
    public class LACArchiveForms : Common
    {
        /// <summary>
        /// Resolved first because each field id below is looked up in this table; static
        /// initialisers run in textual order, so moving this line below them would hand them a
        /// table id of 0.
        /// </summary>
        public static readonly int __k_LACArchiveFormsId = PredefinedFunctions.Tablename2id("LACArchiveForms");
        public static readonly int __k_Id_ID = PredefinedFunctions.Fieldname2id(__k_LACArchiveFormsId, "Id");
        public static readonly int __k_ReportName_ID = PredefinedFunctions.Fieldname2id(__k_LACArchiveFormsId, "ReportName");
        public static readonly int __k_FormName_ID = PredefinedFunctions.Fieldname2id(__k_LACArchiveFormsId, "FormName");
        public static readonly int __k_ControlName_ID = PredefinedFunctions.Fieldname2id(__k_LACArchiveFormsId, "ControlName");
        public static readonly int __k_LACCRMEntityReportId_ID = PredefinedFunctions.Fieldname2id(__k_LACArchiveFormsId, "LACCRMEntityReportId");

        public LACArchiveForms() : base(__k_LACArchiveFormsId)
        {
        }

        public override Common makeRecord()
        {
            return new LACArchiveForms();
        }

        public override int __tablehandle()
        {
            return __k_LACArchiveFormsId;
        }

        /// <summary>
        /// Returns true, matching the override of insert below.
        /// </summary>
        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public System.Guid Id
        {
            get { return (System.Guid)this.Field(__k_Id_ID); }
            set { this.FieldSet(value, __k_Id_ID); }
        }

        public string ReportName
        {
            get { return (string)this.Field(__k_ReportName_ID); }
            set { this.FieldSet(value, __k_ReportName_ID); }
        }

        public string FormName
        {
            get { return (string)this.Field(__k_FormName_ID); }
            set { this.FieldSet(value, __k_FormName_ID); }
        }

        public string ControlName
        {
            get { return (string)this.Field(__k_ControlName_ID); }
            set { this.FieldSet(value, __k_ControlName_ID); }
        }

        /// <summary>The CRM entity report setup that the entry belongs to.</summary>
        public System.Guid LACCRMEntityReportId
        {
            get { return (System.Guid)this.Field(__k_LACCRMEntityReportId_ID); }
            set { this.FieldSet(value, __k_LACCRMEntityReportId_ID); }
        }

        /// <summary>
        /// Gives the entry its Id, when it has none, and stores it.
        /// </summary>
        public override void insert()
        {
            // An entry that already carries an Id keeps it, so a caller can set the key
            // beforehand; only an empty Id is replaced by a fresh Guid.
            if (this.Id == System.Guid.Empty)
            {
                this.Id = System.Guid.NewGuid();
            }
            base.Insert();
        }
    }
}
