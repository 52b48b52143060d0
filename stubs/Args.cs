// Stand-in for the ERP host's application class Args: what a menu item, a form or a class is started with.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Args : XppObjectBase
    {
        private Common recordValue;
        private string parmValue = "";
        private object parmObjectValue;
        private string nameValue = "";
        private object callerValue;

        public Args() { }
        public Args(string name) { nameValue = name ?? ""; }

        public Common record() => recordValue;
        public Common record(Common value) => recordValue = value;
        public string parm() => parmValue;
        public string parm(string value) => parmValue = value ?? "";
        public object parmObject() => parmObjectValue;
        public object parmObject(object value) => parmObjectValue = value;
        public string name() => nameValue;
        public string name(string value) => nameValue = value ?? "";
        public object caller() => callerValue;
        public object caller(object value) => callerValue = value;
    }
}
