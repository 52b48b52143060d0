// The getter and setter overloads of LACCRMListWithList's accessors (value, flag): the flag reads when true, sets when false.
namespace Dynamics.AX.Application
{
    public partial class LACCRMListWithList
    {
        /// <summary>
        /// The getter passes 0, the default of int, only as a filler for the value argument; the
        /// setter overload is the one that carries a real value.
        /// </summary>
        public virtual int idx() => idx(default(int), true);
        public virtual int idx(int _idx) => idx(_idx, false);
        /// <summary>
        /// For the string accessors the filler value is null.
        /// </summary>
        public virtual string PrinterType() => PrinterType(default(string), true);
        public virtual string PrinterType(string _PrinterType) => PrinterType(_PrinterType, false);
        public virtual string PrinterTypeIdentifier() => PrinterTypeIdentifier(default(string), true);
        public virtual string PrinterTypeIdentifier(string _printerTypeIdentifier) => PrinterTypeIdentifier(_printerTypeIdentifier, false);
        public virtual string PrinterDriver() => PrinterDriver(default(string), true);
        public virtual string PrinterDriver(string _printerDriver) => PrinterDriver(_printerDriver, false);
        public virtual string Name() => Name(default(string), true);
        public virtual string Name(string _name) => Name(_name, false);
        public virtual string Description() => Description(default(string), true);
        public virtual string Description(string _description) => Description(_description, false);
        /// <summary>
        /// SubList follows the same pattern; its default is null, so the getter hands the
        /// two-argument accessor a null array alongside the read flag.
        /// </summary>
        public virtual Microsoft.Dynamics.Ax.Xpp.Array SubList() => SubList(default(Microsoft.Dynamics.Ax.Xpp.Array), true);
        public virtual Microsoft.Dynamics.Ax.Xpp.Array SubList(Microsoft.Dynamics.Ax.Xpp.Array _list) => SubList(_list, false);
    }
}
