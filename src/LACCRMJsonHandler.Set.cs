namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class LACCRMJsonHandler
    {
        /// <summary>
        /// The value of the JSON object's property as the type of the current value (a field's type), or the current
        /// value when the object lacks the property.
        /// </summary>
        public object setCore(Newtonsoft.Json.Linq.JObject _jObject, string _name, object _currentValue)
        {
            if (!TrueFalseHelper.TrueFalse(_jObject) || !_jObject.ContainsKey(_name))
            {
                return _currentValue;
            }
            object value = this.GetValue(_jObject, _name);
            switch (_currentValue)
            {
                case System.Guid _:
                    return CastHelper.ObjectToGuid(value);
                case int _:
                    return CastHelper.ObjectToInt(value);
                case utcdatetime _:
                    return value is string text ? DateTimeUtil.parse(text) : (utcdatetime)CastHelper.ObjectToDateTime(value);
                case string _:
                    return CastHelper.ObjectToString(value);
                default:
                    return value;
            }
        }
    }
}
