using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The CRM instance lookup, opened with a LACCRMInstLookupDialogContract (Args.parmObject): a discovery control
    /// whose entry carries the contract's values (its browser script posts the instances it finds), a grid of the
    /// posted instances, and OK, which hands the picked instance back through Args.record.
    /// </summary>
    public class LACCRMInstLookupDialog : FormRun
    {
        private LACCRMInstancesTmp instances = new LACCRMInstancesTmp();
        private FormGridControl grid;

        protected override void buildDesign(FormDesign _design)
        {
            LACCRMInstLookupDialogContract contract = (LACCRMInstLookupDialogContract)this.args().parmObject();
            LACCRMAutoDiscoveryDataContract entry = new LACCRMAutoDiscoveryDataContract();
            entry.parmAADClientId(contract.parmAADClientId(null, true), false);
            entry.parmAPIURL(contract.parmAPIURL(null, true), false);
            entry.parmAPIAuthURL(contract.parmAPIAuthURL(null, true), false);
            entry.parmUniqueId(contract.parmUniqueId(null, true), false);
            entry.parmAuthorityInstanceURL(contract.parmAuthorityInstanceURL(null, true), false);
            entry.parmTenant(contract.parmTenant(null, true), false);
            List entries = new List(Types.Class);
            entries.addEnd(entry);
            LACBuildCRMAutoDiscoverCtrl build = (LACBuildCRMAutoDiscoverCtrl)_design.addControlEx("LACCRMAutoDiscoveryControl", "AutoDiscovery");
            build.parmButtons(entries, false);

            instances.setTmp();
            grid = (FormGridControl)_design.addControl(FormControlType.Grid, "Instances");
            grid.dataSource(instances);
            grid.Clicked = this.ok;
            _design.addControl(FormControlType.Button, "OkButton").Clicked = this.ok;
            _design.addControl(FormControlType.Button, "CancelButton").Clicked = this.closeCancel;
        }

        private void ok()
        {
            this.args().record(instances.data());
            this.closeOk();
        }

        /// <summary>
        /// The instances the discovery control posts (a JSON object whose "value" holds one object per instance)
        /// replace the grid's rows.
        /// </summary>
        [PostHandlerFor("LACCRMAutoDiscoveryControl", "ReceivedJSON")]
        public static void AutoDiscovery_Post_ReceivedJSON(XppPrePostArgs _args)
        {
            LACCRMAutoDiscoveryControl control = (LACCRMAutoDiscoveryControl)_args.getThis();
            LACCRMInstLookupDialog dialog = control.formRun() as LACCRMInstLookupDialog;
            if (dialog == null)
            {
                return;
            }
            LACCRMInstancesTmp rows = new LACCRMInstancesTmp();
            rows.setTmp();
            foreach (JObject instance in JObject.Parse(CastHelper.ObjectToString(_args.getArg("_json")))["value"] ?? new JArray())
            {
                rows.clear();
                rows.initFromJsonObject(instance);
                rows.insert();
            }
            rows.clear();
            dialog.instances = rows;
            dialog.grid.dataSource(rows);
        }
    }
}
