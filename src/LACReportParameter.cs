/*
 * Maps the LACReportParameter table: table and field ids resolved by name back the typed
 * properties over the generic field storage, and find fetches a record by report name, parameter
 * name and archive form id.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A parameter of a report on an archive form entry.
    /// </summary>
    public class LACReportParameter : Common
    {
        /// <summary>
        /// Static initializers run in textual order, and each field id is looked up within this
        /// table id, so this line must stay before the three field lines.
        /// </summary>
        public static readonly int __k_LACReportParameterId = PredefinedFunctions.Tablename2id("LACReportParameter");
        public static readonly int __k_ArchiveFormId_ID = PredefinedFunctions.Fieldname2id(__k_LACReportParameterId, "ArchiveFormId");
        public static readonly int __k_ReportName_ID = PredefinedFunctions.Fieldname2id(__k_LACReportParameterId, "ReportName");
        public static readonly int __k_ParameterName_ID = PredefinedFunctions.Fieldname2id(__k_LACReportParameterId, "ParameterName");

        public LACReportParameter() : base(__k_LACReportParameterId)
        {
        }

        public override Common makeRecord()
        {
            return new LACReportParameter();
        }

        public override int __tablehandle()
        {
            return __k_LACReportParameterId;
        }

        public System.Guid ArchiveFormId
        {
            get { return (System.Guid)this.Field(__k_ArchiveFormId_ID); }
            set { this.FieldSet(value, __k_ArchiveFormId_ID); }
        }

        public string ReportName
        {
            get { return (string)this.Field(__k_ReportName_ID); }
            set { this.FieldSet(value, __k_ReportName_ID); }
        }

        public string ParameterName
        {
            get { return (string)this.Field(__k_ParameterName_ID); }
            set { this.FieldSet(value, __k_ParameterName_ID); }
        }

        public static LACReportParameter find(string _reportName, string _parameterName, System.Guid _archiveFormId)
        {
            // Find opens the select, Where gives it its condition and EndFind closes it, all on
            // this one buffer, which is also what the caller gets back.
            LACReportParameter parameter = new LACReportParameter();
            // Both names go through EdtHelper's truncation for the LACReportName and ParmName
            // types before they enter the condition, so the query uses those forms rather than the
            // raw arguments.
            _reportName = EdtHelper.GetEdtStringTruncated(_reportName, "LACReportName");
            _parameterName = EdtHelper.GetEdtStringTruncated(_parameterName, "ParmName");
            parameter.Find(parameter.__tablehandle());
            binNode reportMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameter, __k_ReportName_ID), new valueNode(_reportName), 18);
            // The condition tree nests: the report name node and the parameter name node are
            // joined first, and that pair is then joined with the archive form id node that is
            // passed to Where.
            binNode nameMatches = PredefinedFunctions.newBinNode(reportMatches, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameter, __k_ParameterName_ID), new valueNode(_parameterName), 18), 13);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(nameMatches, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameter, __k_ArchiveFormId_ID), new valueNode(_archiveFormId), 18), 13), parameter);
            parameter.EndFind();
            return parameter;
        }
    }
}
