namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Builds the dialog of a report run: captioned with the report, it shows each run parameter with its text.
    /// </summary>
    public class LACRunQueryUIBuilder : SysOperationUIBuilder
    {
        private LACRunDataContract dataContract;
        private string reportName;

        public LACRunQueryUIBuilder()
        {
        }

        public LACRunQueryUIBuilder(XppObjectBase _parent, SysOperationController _controller, string _package)
        {
            if (this.__shouldCallNew(typeof(LACRunQueryUIBuilder)))
            {
                this.@new(_parent, _controller, _package);
            }
        }

        protected override bool __shouldCallNew(Type _type)
        {
            return _type == typeof(LACRunQueryUIBuilder);
        }

        /// <summary>
        /// The builder of the dialog of the run whose data contract is the parent, for the report named by the package.
        /// </summary>
        public void @new(XppObjectBase _parent, SysOperationController _controller, string _package)
        {
            this.dataContract = (LACRunDataContract)_parent;
            this.controller(_controller);
            this.reportName = _package;
        }

        public override void build()
        {
            base.build();
            FormDesign design = this.dialog().form().design();
            design.caption(this.reportName);
            MapEnumerator enumerator = this.dataContract.parametersRunMap().getTextEnumerator();
            while (enumerator.Movenext())
            {
                design.addControl(FormControlType.StaticText, CastHelper.ObjectToString(enumerator.currentKey())).value(enumerator.currentValue());
            }
        }
    }
}
