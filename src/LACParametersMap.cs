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

        public bool exists(object _name)
        {
            return this.values.exists(_name);
        }

        /// <summary>The value a parameter was given (not its text).</summary>
        public object lookupOrig(object _name)
        {
            return this.values.lookup(_name);
        }

        /// <summary>The parameters' texts by name.</summary>
        public MapEnumerator getTextEnumerator()
        {
            return this.texts.getEnumerator();
        }
    }
}
