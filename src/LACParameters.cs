namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>The add-on's parameters: one record per company.</summary>
    public class LACParameters : Common
    {
        public static readonly int __k_LACParametersId = PredefinedFunctions.Tablename2id("LACParameters");
        public static readonly int __k_WebServiceTimeout_ID = PredefinedFunctions.Fieldname2id(__k_LACParametersId, "WebServiceTimeout");

        public LACParameters() : base(__k_LACParametersId)
        {
        }

        public override int __tablehandle()
        {
            return __k_LACParametersId;
        }

        public override Common makeRecord()
        {
            return new LACParameters();
        }

        /// <summary>How long a call to a web service may take, in milliseconds (0: the caller's default).</summary>
        public int WebServiceTimeout
        {
            get { return (int)this.Field(__k_WebServiceTimeout_ID); }
            set { this.FieldSet(value, __k_WebServiceTimeout_ID); }
        }

        /// <summary>The parameters record; it is created the first time it is asked for.</summary>
        public static LACParameters find()
        {
            LACParameters parameters = new LACParameters();
            parameters.Find(parameters.__tablehandle());
            parameters.FirstOnly();
            parameters.EndFind();
            if (!TrueFalseHelper.TrueFalse(parameters))
            {
                parameters.insert();
            }
            return parameters;
        }

        /// <summary>
        /// The installed version of a module of the add-on. The modules are built into one assembly, so each has
        /// the version of that assembly.
        /// </summary>
        public virtual string version(string _moduleName)
        {
            return typeof(LACParameters).Assembly.GetName().Version.ToString();
        }
    }
}
