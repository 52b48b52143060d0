/*
 * Typed wrapper for the LACReport table, keyed by report name. find truncates the name to the
 * LACReportName length before selecting, so an overlong name still finds its row. fieldExpression
 * builds an LACFieldsWithExpression bound to this record's FieldValues container and loads the
 * saved values from it.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A report setup: the report's name, whether it may run, its title and its field expressions.
    /// </summary>
    public class LACReport : Common
    {
        public static readonly int __k_LACReportId = PredefinedFunctions.Tablename2id("LACReport");
        public static readonly int __k_ReportName_ID = PredefinedFunctions.Fieldname2id(__k_LACReportId, "ReportName");
        public static readonly int __k_Active_ID = PredefinedFunctions.Fieldname2id(__k_LACReportId, "Active");
        public static readonly int __k_Title_ID = PredefinedFunctions.Fieldname2id(__k_LACReportId, "Title");
        /// <summary>
        /// This id is handed to LACFieldsWithExpression, which reads the pairs of field name and
        /// value stored in this container field.
        /// </summary>
        public static readonly int __k_FieldValues_ID = PredefinedFunctions.Fieldname2id(__k_LACReportId, "FieldValues");

        public LACReport() : base(__k_LACReportId)
        {
        }

        public override Common makeRecord()
        {
            return new LACReport();
        }

        public override int __tablehandle()
        {
            return __k_LACReportId;
        }

        public string ReportName
        {
            get { return (string)this.Field(__k_ReportName_ID); }
            set { this.FieldSet(value, __k_ReportName_ID); }
        }

        public NoYes Active
        {
            get { return (NoYes)this.Field(__k_Active_ID); }
            set { this.FieldSet(value, __k_Active_ID); }
        }

        public string Title
        {
            get { return (string)this.Field(__k_Title_ID); }
            set { this.FieldSet(value, __k_Title_ID); }
        }

        /// <summary>The saved static values of the field expressions.</summary>
        public object[] FieldValues
        {
            get { return (object[])this.Field(__k_FieldValues_ID); }
            set { this.FieldSet(value, __k_FieldValues_ID); }
        }

        public static LACReport find(string _reportName)
        {
            // Reads without a lock; use the two-argument overload to select for update.
            return LACReport.find(_reportName, false);
        }

        public static LACReport find(string _reportName, bool _forUpdate)
        {
            LACReport report = new LACReport();
            // The name is cut to the length of the LACReportName type first, so a longer argument
            // still matches the stored, truncated name.
            _reportName = EdtHelper.GetEdtStringTruncated(_reportName, "LACReportName");
            // This is set before the select so that the fetched row can then be updated.
            report.selectForUpdate(_forUpdate);
            report.Find(report.__tablehandle());
            // Restricts the select by the ReportName field and the truncated name.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(report, __k_ReportName_ID), new valueNode(_reportName), 18), report);
            report.EndFind();
            return report;
        }

        /// <summary>
        /// The report's fields with expressions, with their saved static values.
        /// </summary>
        public LACFieldsWithExpression fieldExpression()
        {
            // The FieldValues id tells the expressions object which container field of the record
            // holds the saved values.
            LACFieldsWithExpression expressions = LACFieldsWithExpression.newFieldExpressions(__k_FieldValues_ID);
            expressions.parmRecord(this);
            expressions.parmReportName(this.ReportName);
            // Runs last because it reads the container field from the record set on the lines
            // above.
            expressions.loadStaticValues();
            return expressions;
        }
    }
}
