/*
 * Supplies the CRM-specific settings for an OData-based connection. Every URL, client id and
 * secret comes from a CRM setup record, found by the connection's instance name and cached in a
 * public field. The form-side methods attach a lookup to the instance control once, show the CRM
 * settings group, and fail validation unless the instance name is filled and matches an existing
 * setup record. Each getter throws an error naming the table and field labels when its setup value
 * is empty, so the caller gets an exception instead of a blank endpoint or credential.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    [LACConnectionType("LACConnectionType.CRM")]
    public class LACConnectionHelper_CRM : LACConnectionHelper_Odata
    {
        /// <summary>
        /// Starts as an empty buffer, which crmSetup() treats as not yet loaded.
        /// </summary>
        public LACCRMSetup crmSetupBuffer = new LACCRMSetup();

        /// <summary>
        /// Loads the setup record on first use and reuses it afterwards. If find returns no record,
        /// the buffer stays empty and every later call runs the find again.
        /// </summary>
        public virtual LACCRMSetup crmSetup()
        {
            if (!TrueFalseHelper.TrueFalse(this.crmSetupBuffer))
            {
                this.crmSetupBuffer = LACCRMSetup.find(this.connection().InstanceName);
            }
            return this.crmSetupBuffer;
        }

        /// <summary>
        /// Setup form events if not already
        /// </summary>
        public override void hookup()
        {
            // The initialized flag stops a second hookup call from subscribing the lookup handler
            // again, which would stack duplicate handlers on the same control.
            if (TrueFalseHelper.TrueFalse(this.formRun()) && !this.initialized)
            {
                FormStringControl instanceCtrl = (FormStringControl)((xFormRun)this.formRun()).design().controlName("CRMInstanceCtrl");
                instanceCtrl.OnLookup += new FormControlEventHandler(this.instance_onLookup);
                this.initialized = true;
            }
        }

        public override void updateDesign()
        {
            base.updateDesign();
            // The settings group is only made visible when the form actually has a control with
            // this name.
            FormGroupControl settingsTab = (FormGroupControl)((xFormRun)this.formRun()).design().controlName("Settings_CRM");
            if (TrueFalseHelper.TrueFalse(settingsTab))
            {
                settingsTab.visible(true);
            }
        }

        /// <summary>
        /// Perform lookup
        /// </summary>
        /// <param name="sender">
        /// The field's <c>FormStringControl</c> object which fires the event
        /// </param>
        /// <param name="e">
        /// The calling <c>FormControlEventArgs</c> object
        /// </param>
        public virtual void instance_onLookup(FormControl sender, FormControlEventArgs e)
        {
            // Builds the lookup over the CRM setup table for the control that raised the event,
            // and adds the Name field as a lookup column.
            SysTableLookup lookup = SysTableLookup.newParameters(LACCRMSetup.__k_LACCRMSetupId, sender, true);
            lookup.addLookupfield(LACCRMSetup.__k_Name_ID);
            lookup.performFormLookup();
        }

        public override bool validate()
        {
            bool ret = base.validate();
            // The CRM checks run only when base validation passed, so at most one failure from
            // this method is reported on top of the base result.
            if (ret)
            {
                // An empty instance name and a name with no matching setup record are reported
                // with different messages.
                if (!TrueFalseHelper.TrueFalse(this.connection().InstanceName))
                {
                    ret = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { "CRM setup" }));
                }
                else if (!TrueFalseHelper.TrueFalse(LACCRMSetup.find(this.connection().InstanceName)))
                {
                    ret = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS34076"), new object[] { this.connection().InstanceName }));
                }
            }
            return ret;
        }

        /// <summary>
        /// Left empty so the base OData design changes are not applied for CRM connections.
        /// </summary>
        protected override void updateDesignOdata()
        {
            // super is not called
        }

        /// <summary>
        /// Always reports the connection as not basic.
        /// </summary>
        public override bool isBasic()
        {
            return false;
        }

        public virtual string getVersionPostix()
        {
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMVersion))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMVersion_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }

            // Splits the version on dots and uses the first two parts. For example, "9.2" becomes
            // "api/data/v9.2/", and "9.2.1" also gives "api/data/v9.2/" because the third part is
            // ignored.
            object[] version = Global.str2con(this.crmSetup().CRMVersion, ".", false);
            return PredefinedFunctions.strfmt("api/data/v%1.%2/", new object[] { PredefinedFunctions.qpeek(version, 1), PredefinedFunctions.qpeek(version, 2) });
        }

        public override string APIUrl()
        {
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMApiUrl))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMApiUrl_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }
            // Joins the API base URL, with a trailing slash ensured by appendSlash, to the
            // versioned path, giving the base URL followed by "api/data/vX.Y/".
            return this.appendSlash(this.crmSetup().CRMApiUrl) + this.getVersionPostix();
        }

        public override string AuthenticationContextUrl()
        {
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMAuthorityUrl))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMAuthorityUrl_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }
            // The authority URL is returned as stored, with no slash added.
            return this.crmSetup().CRMAuthorityUrl;
        }

        public override string TokenUrl()
        {
            // Uses the same API URL field as APIUrl() but returns it without the version path.
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMApiUrl))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMApiUrl_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }
            return this.appendSlash(this.crmSetup().CRMApiUrl);
        }

        public override string ClientId()
        {
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMClientId))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMClientId_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }
            return this.crmSetup().CRMClientId;
        }

        public override string ClientSecret()
        {
            // Same empty-check pattern as the other getters, applied here to the client secret
            // field.
            if (!TrueFalseHelper.TrueFalse(this.crmSetup().CRMClientSecret))
            {
                string caption = PredefinedFunctions.strfmt("%1.%2", new object[]
                {
                    new SysDictTable(LACCRMSetup.__k_LACCRMSetupId).Label(),
                    new SysDictField(LACCRMSetup.__k_LACCRMSetupId, LACCRMSetup.__k_CRMClientSecret_ID).label()
                });
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS50104"), new object[] { caption })));
            }
            return this.crmSetup().CRMClientSecret;
        }
    }
}
