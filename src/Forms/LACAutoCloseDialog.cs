using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// A message box opened with a LACAutoCloseDialogContract (Args.parmObject): header, text and box type, an OK
    /// button, and a close-window control whose browser script presses OK after the contract's delay when
    /// auto-close is on.
    /// </summary>
    public class LACAutoCloseDialog : FormRun
    {
        protected override void buildDesign(FormDesign _design)
        {
            LACAutoCloseDialogContract contract = (LACAutoCloseDialogContract)this.args().parmObject();
            _design.addControl(FormControlType.StaticText, "Header").value(contract.parmHeader(null, true));
            _design.addControl(FormControlType.StaticText, "Text").value(contract.parmText(null, true));
            _design.addControl(FormControlType.StaticText, "BoxType").value(contract.parmDialogBoxType(DialogBoxType.InfoBox, true).ToString());
            FormControl okButton = _design.addControl(FormControlType.Button, "OkButton");
            okButton.Clicked = this.closeOk;

            LACCloseWindowControlAction action = new LACCloseWindowControlAction();
            action.parmControlName(okButton.name(), false);
            action.parmAutoCloseAfter(contract.parmAutoCloseAfter(0, true), false);
            action.parmAutoCloseEnabled(contract.parmAutoCloseEnabled(false, true), false);
            List buttons = new List(Types.Class);
            buttons.addEnd(action);
            LACBuildCloseWindowControl build = (LACBuildCloseWindowControl)_design.addControlEx("LACCloseWindowControl", "CloseWindow");
            build.parmButtons(buttons, false);
        }
    }
}
