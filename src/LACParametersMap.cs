namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The parameters of a report run by name: each value with its text form.
    /// </summary>
    public class LACParametersMap : XppObjectBase
    {
        private Map values = new Map(Types.String, Types.AnyType);
        private Map texts = new Map(Types.String, Types.String);

        /// <summary>
        /// Sets a parameter's value and text; a parameter given again takes the new ones.
        /// </summary>
        public void insert(object _name, object _value, string _text)
        {
            this.values.insert(_name, _value);
            this.texts.insert(_name, _text);
        }

        /// <summary>
        /// The parameters' texts by name.
        /// </summary>
        public Map parametersText()
        {
            return this.texts;
        }
    }
}
