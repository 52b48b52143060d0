using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The form of the CRM instance wizard (opened by LACCRMInstanceWizard, its caller): a new LACCRMSetup edited
    /// over seven tabs. LinkType: the ERP address and the authorities; AppReg: the ERP client id, checked and
    /// registered in the ERP, and the app registration page; Consent: the admin consent; Edit: the CRM instance
    /// (name, client, version, API URL), filled by the instance lookup; Solution: the solution package downloaded or
    /// deployed; Finish saves the setup. Each value entered goes into the setup and re-checks the tabs.
    /// </summary>
    public class LACCRMInstanceWizard : FormRun, LACICRMInstanceWizard
    {
        private readonly LACCRMSetup setup = new LACCRMSetup();
        private readonly List<(FormControl control, int field)> fields = new List<(FormControl, int)>();
        private Dynamics.AX.Application.LACCRMInstanceWizard wizard;

        protected override void buildDesign(FormDesign _design)
        {
            wizard = (Dynamics.AX.Application.LACCRMInstanceWizard)this.args().caller();
            setup.initValue();

            _design.addTabPage("Welcome", "Sets up the link to a CRM instance.");

            FormTabPageControl linkType = _design.addTabPage("LinkType", "The ERP address and the sign-in authorities");
            this.addField(linkType, "axGrp_AXURL", LACCRMSetup.__k_AXURL_ID);
            this.addField(linkType, "axGrp_AXAuthorityUrl", LACCRMSetup.__k_AXAuthorityUrl_ID);
            this.addField(linkType, "crmGrp_CRMAuthorityUrl", LACCRMSetup.__k_CRMAuthorityUrl_ID);

            FormTabPageControl appReg = _design.addTabPage("AppReg", "The ERP client id, registered in the ERP");
            this.addField(appReg, "axGrp_AXClientId", LACCRMSetup.__k_AXClientId_ID);
            appReg.addControl(FormControlType.Button, "CheckClientIdButton").Clicked = this.checkClientId;
            appReg.addControl(FormControlType.Button, "RegisterClientIdButton").Clicked = this.registerClientId;
            appReg.addControl(FormControlType.Button, "OpenAppRegButton").Clicked = () => new LACAADHandler().OpenAppReg(true, true);

            FormTabPageControl consent = _design.addTabPage("Consent", "The admin consent for the ERP client id");
            consent.addControl(FormControlType.Button, "ConsentButton").Clicked = () => new LACAADHandler().StartConsent(setup.AXClientId, "");

            FormTabPageControl edit = _design.addTabPage("Edit", "The CRM instance");
            this.addField(edit, "FormGroupControl1_NameT", LACCRMSetup.__k_Name_ID);
            this.addField(edit, "crmGrp_CRMClientId", LACCRMSetup.__k_CRMClientId_ID);
            this.addField(edit, "crmGrp_CRMClientSecret", LACCRMSetup.__k_CRMClientSecret_ID);
            this.addField(edit, "crmGrp_CRMVersion", LACCRMSetup.__k_CRMVersion_ID);
            this.addField(edit, "crmGrp_CRMApiUrl", LACCRMSetup.__k_CRMApiUrl_ID);
            this.addField(edit, "crmGrp_CRMUrl", LACCRMSetup.__k_CRMUrl_ID);
            this.addField(edit, "crmGrp_CRMUniqueName", LACCRMSetup.__k_CRMUniqueName_ID);
            this.addField(edit, "crmGrp_CRMFriendlyName", LACCRMSetup.__k_CRMFriendlyName_ID);
            edit.addControl(FormControlType.Button, "LookupInstanceButton").Clicked = this.lookupInstance;

            FormTabPageControl solution = _design.addTabPage("Solution", "The CRM solution package");
            solution.addControl(FormControlType.Button, "DownloadSolutionButton").Clicked = () => new LACCRMHandler().CreateAndDownloadCRMSolution(setup.AXClientId, setup.AXURL);
            solution.addControl(FormControlType.Button, "DeploySolutionButton").Clicked = this.deploySolution;

            _design.addTabPage("Complete", "Finish saves the CRM setup.");
        }

        /// <summary>
        /// A string control for a field of the setup: it shows the field's value, and a value entered goes into the
        /// field and re-checks the wizard's tabs.
        /// </summary>
        private void addField(FormTabPageControl _tab, string _name, int _field)
        {
            FormControl control = _tab.addControl(FormControlType.String, _name);
            control.value(setup.Field(_field));
            control.Modified = () =>
            {
                setup.FieldSet(CastHelper.ObjectToString(control.value()), _field);
                wizard.UpdateTab();
            };
            fields.Add((control, _field));
        }

        private void checkClientId()
        {
            if (new LACAADHandler().IsClientIdRegInAX(setup.AXClientId))
            {
                Global.info(PredefinedFunctions.strfmt("The ERP client id %1 is registered.", new object[] { setup.AXClientId }));
            }
            else
            {
                Global.warning(PredefinedFunctions.strfmt("The ERP client id %1 is not registered.", new object[] { setup.AXClientId }));
            }
        }

        private void registerClientId()
        {
            new LACAADHandler().RegClientIdInAX(setup.AXClientId, "", "");
            wizard.UpdateTab();
        }

        private void lookupInstance()
        {
            if (setup.initFromCRMInstanceLookup())
            {
                foreach (var (control, field) in fields)
                {
                    control.value(setup.Field(field));
                }
                wizard.UpdateTab();
            }
        }

        private void deploySolution()
        {
            if (new LACCRMHandler().CreateAndDeployCRMSolution(setup.AXClientId, setup.AXURL, setup.CRMApiUrl, setup.CRMVersion, setup.CRMClientId, setup.CRMClientSecret, setup.CRMAuthorityUrl))
            {
                Global.info("The CRM solution is deployed.");
            }
        }

        public bool ValidatelinkTypeTab()
        {
            return TrueFalseHelper.TrueFalse(setup.AXURL) && TrueFalseHelper.TrueFalse(setup.AXAuthorityUrl) && TrueFalseHelper.TrueFalse(setup.CRMAuthorityUrl);
        }

        public bool ValidateAppRegTab()
        {
            return TrueFalseHelper.TrueFalse(setup.AXClientId) && new LACAADHandler().IsClientIdRegInAX(setup.AXClientId);
        }

        public bool ValidateEditTab()
        {
            return TrueFalseHelper.TrueFalse(setup.Name) && TrueFalseHelper.TrueFalse(setup.CRMVersion) && TrueFalseHelper.TrueFalse(setup.CRMApiUrl);
        }

        /// <summary>
        /// Asks the CRM for its version with the setup's values and reports the answer (a refusal is in the infolog).
        /// </summary>
        public void ValidateCRMConnection()
        {
            try
            {
                string version = new LACCRMHandler().RetrieveVersion(setup.CRMApiUrl, setup.CRMVersion, setup.CRMClientId, setup.CRMClientSecret, setup.CRMAuthorityUrl);
                Global.info(PredefinedFunctions.strfmt("The CRM answers with version %1.", new object[] { version }));
            }
            catch (ErrorException)
            {
                Global.warning("The CRM could not be reached with these values.");
            }
        }

        public void Finish()
        {
            setup.insert();
        }
    }
}
