using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The form of the CRM entity report setups, from which their reports run: the setups, and the parameters of
    /// the setup picked.
    /// </summary>
    public class LACCRMEntityReport : FormRun
    {
        private Dynamics.AX.Application.LACCRMEntityReport setups = new Dynamics.AX.Application.LACCRMEntityReport();
        private FormGridControl parameters;

        protected override void buildDesign(FormDesign _design)
        {
            FormGridControl setupGrid = (FormGridControl)_design.addControl(FormControlType.Grid, "Setups");
            setupGrid.dataSource(setups);
            setupGrid.Clicked = this.showParameters;
            parameters = (FormGridControl)_design.addControl(FormControlType.Grid, "Parameters");
            _design.addControl(FormControlType.Button, "CloseButton").Clicked = this.closeOk;
        }

        /// <summary>The parameter rows of the setup picked.</summary>
        private void showParameters()
        {
            LACCRMEntityReportParms rows = new LACCRMEntityReportParms();
            rows.setTmp();
            LACCRMEntityReportParms parms = new LACCRMEntityReportParms();
            parms.Search(parms.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parms, LACCRMEntityReportParms.__k_EntityReportId_ID), new valueNode(setups.Id), 18), parms);
            while (parms.NextRec())
            {
                rows.data(parms);
                rows.Insert();
            }
            parameters.dataSource(rows);
        }
    }
}
