namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The fields of a record whose values are kept in one container field of the record, as pairs
    /// of field name and static value. Only registered fields take their saved values.
    /// </summary>
    public class LACFieldsWithExpression : XppObjectBase
    {
        private int valuesFieldId;
        private Common record;
        private string reportName = "";
        private Map fieldTypes = new Map(Types.String, Types.Integer);
        private Map values = new Map(Types.String, Types.AnyType);

        public static LACFieldsWithExpression newFieldExpressions(int _valuesFieldId)
        {
            LACFieldsWithExpression expressions = new LACFieldsWithExpression();
            expressions.valuesFieldId = _valuesFieldId;
            return expressions;
        }

        public Common parmRecord()
        {
            return this.record;
        }

        public Common parmRecord(Common _record)
        {
            this.record = _record;
            return this.record;
        }

        public string parmReportName()
        {
            return this.reportName;
        }

        public string parmReportName(string _reportName)
        {
            this.reportName = _reportName;
            return this.reportName;
        }

        /// <summary>
        /// Registers a field by name with its base type; label and help text describe it to the user.
        /// </summary>
        public void registerField(string _fieldName, int _extendedTypeId, Types _baseType, string _label, string _helpText, int _enumId)
        {
            this.fieldTypes.insert(_fieldName, (int)_baseType);
        }

        /// <summary>
        /// Reads the saved values of the registered fields from the record's container field.
        /// </summary>
        public void loadStaticValues()
        {
            object[] saved = CastHelper.ObjectToContainer(this.record.Field(this.valuesFieldId));
            for (int i = 1; i + 1 <= PredefinedFunctions.qlen(saved); i += 2)
            {
                string fieldName = CastHelper.ObjectToString(PredefinedFunctions.qpeek(saved, i));
                if (this.fieldTypes.exists(fieldName))
                {
                    this.values.insert(fieldName, PredefinedFunctions.qpeek(saved, i + 1));
                }
            }
        }

        /// <summary>
        /// The value of a registered field: its saved value, else the empty value of its type; null for a field not registered.
        /// </summary>
        public object getField(string _fieldName, object _postProcessing, string _reportName)
        {
            if (this.values.exists(_fieldName))
            {
                return this.values.lookup(_fieldName);
            }
            return this.fieldTypes.exists(_fieldName) ? Global.nullValueBaseType((Types)this.fieldTypes.lookup(_fieldName)) : null;
        }
    }
}
