/*
 * Defines a table record whose string, integer and date-time fields are read and written by
 * runtime field id, and which fills its own values from the current web request, from a CRM
 * instance picked in a lookup dialog, or from an authority URL list. A static constructor resolves
 * the table, field and index ids by name once, and every accessor, the find query and the debugger
 * proxy depend on those ids. initValue seeds the AX URL and both authority URLs.
 * initFromCRMInstanceLookup opens a dialog and hands the chosen row to initFromCRMInstanceTmp. The
 * find overloads all end in one query that filters on Name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ___KernelAXClasses = Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Client.ServerForm.Contexts;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [Serializable]
    [DebuggerTypeProxy(typeof(LACCRMSetupDebuggerProxy))]
    public partial class LACCRMSetup : Common
    {
        /// <summary>
        /// Table id resolved once by the static constructor; the parameterless constructor,
        /// __tablehandle, and the find query all rely on it, so it must be set before any field id
        /// below is resolved.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMSetupId;
        /// <summary>
        /// Runtime field id for Name, the column that find filters on; each of these ids is passed
        /// to Field and FieldSet by the matching property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Name_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXClientId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXAuthorityUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMClientId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMClientSecret_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMAuthorityUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXURL_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMUniqueName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMUrlName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMFriendlyName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMState_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMVersion_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMApiUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMLastUpdated_ID;
        /// <summary>
        /// Runtime id of the LACCRMSetupIdx index, resolved here alongside the field ids though
        /// nothing else in this class reads it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMSetupIdx_Idx_ID;

        /// <summary>
        /// Resolves every id by name in dependency order, table first, because each Fieldname2id
        /// call needs __k_LACCRMSetupId. Any lookup failure is rethrown as an ApplicationException,
        /// and since this is a type initializer the class then stays unusable for the rest of the
        /// process.
        /// </summary>
        static LACCRMSetup()
        {
            try
            {
                __k_LACCRMSetupId = PredefinedFunctions.Tablename2id("LACCRMSetup");
                __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "Name");
                __k_AXClientId_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "AXClientId");
                __k_AXAuthorityUrl_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "AXAuthorityUrl");
                __k_CRMClientId_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMClientId");
                __k_CRMClientSecret_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMClientSecret");
                __k_CRMAuthorityUrl_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMAuthorityUrl");
                __k_AXURL_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "AXURL");
                __k_CRMId_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMId");
                __k_CRMUniqueName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMUniqueName");
                __k_CRMUrlName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMUrlName");
                __k_CRMFriendlyName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMFriendlyName");
                __k_CRMState_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMState");
                __k_CRMVersion_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMVersion");
                __k_CRMUrl_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMUrl");
                __k_CRMApiUrl_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMApiUrl");
                __k_CRMLastUpdated_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMSetupId, "CRMLastUpdated");
                __k_LACCRMSetupIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_LACCRMSetupId, "LACCRMSetupIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Builds an empty buffer bound to this table through the resolved table id.
        /// </summary>
        public LACCRMSetup() : base(__k_LACCRMSetupId)
        {
        }

        public LACCRMSetup(int tableId) : base(tableId)
        {
        }

        /// <summary>
        /// Wraps an existing kernel cursor, so field reads go to whatever row that cursor is
        /// positioned on.
        /// </summary>
        public LACCRMSetup(___KernelAXClasses.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Factory hook that returns a fresh, empty buffer of this same table type rather than a
        /// copy of the current row.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACCRMSetup();
        }

        /// <summary>
        /// Each property casts the untyped value from Field; the cast to string, int or utcdatetime
        /// assumes the stored field matches that type, and the setter passes the value and field id
        /// through FieldSet unchanged.
        /// </summary>
        public string Name
        {
            get { return (string)base.Field(__k_Name_ID); }
            set { base.FieldSet(value, __k_Name_ID); }
        }

        public string AXClientId
        {
            get { return (string)base.Field(__k_AXClientId_ID); }
            set { base.FieldSet(value, __k_AXClientId_ID); }
        }

        public string AXAuthorityUrl
        {
            get { return (string)base.Field(__k_AXAuthorityUrl_ID); }
            set { base.FieldSet(value, __k_AXAuthorityUrl_ID); }
        }

        public string CRMClientId
        {
            get { return (string)base.Field(__k_CRMClientId_ID); }
            set { base.FieldSet(value, __k_CRMClientId_ID); }
        }

        public string CRMClientSecret
        {
            get { return (string)base.Field(__k_CRMClientSecret_ID); }
            set { base.FieldSet(value, __k_CRMClientSecret_ID); }
        }

        public string CRMAuthorityUrl
        {
            get { return (string)base.Field(__k_CRMAuthorityUrl_ID); }
            set { base.FieldSet(value, __k_CRMAuthorityUrl_ID); }
        }

        public string AXURL
        {
            get { return (string)base.Field(__k_AXURL_ID); }
            set { base.FieldSet(value, __k_AXURL_ID); }
        }

        public string CRMId
        {
            get { return (string)base.Field(__k_CRMId_ID); }
            set { base.FieldSet(value, __k_CRMId_ID); }
        }

        public string CRMUniqueName
        {
            get { return (string)base.Field(__k_CRMUniqueName_ID); }
            set { base.FieldSet(value, __k_CRMUniqueName_ID); }
        }

        public string CRMUrlName
        {
            get { return (string)base.Field(__k_CRMUrlName_ID); }
            set { base.FieldSet(value, __k_CRMUrlName_ID); }
        }

        public string CRMFriendlyName
        {
            get { return (string)base.Field(__k_CRMFriendlyName_ID); }
            set { base.FieldSet(value, __k_CRMFriendlyName_ID); }
        }

        /// <summary>
        /// Stored and returned as a plain int; whatever state number the selected CRM instance
        /// carries is copied in without any mapping.
        /// </summary>
        public int CRMState
        {
            get { return (int)base.Field(__k_CRMState_ID); }
            set { base.FieldSet(value, __k_CRMState_ID); }
        }

        public string CRMVersion
        {
            get { return (string)base.Field(__k_CRMVersion_ID); }
            set { base.FieldSet(value, __k_CRMVersion_ID); }
        }

        public string CRMUrl
        {
            get { return (string)base.Field(__k_CRMUrl_ID); }
            set { base.FieldSet(value, __k_CRMUrl_ID); }
        }

        public string CRMApiUrl
        {
            get { return (string)base.Field(__k_CRMApiUrl_ID); }
            set { base.FieldSet(value, __k_CRMApiUrl_ID); }
        }

        public utcdatetime CRMLastUpdated
        {
            get { return (utcdatetime)base.Field(__k_CRMLastUpdated_ID); }
            set { base.FieldSet(value, __k_CRMLastUpdated_ID); }
        }

        public override int __tablehandle()
        {
            return __k_LACCRMSetupId;
        }

        /// <summary>
        /// Converts the base orig() result to this type. A result whose runtime type is exactly
        /// Common carries no table-specific buffer, so an empty instance with a null cursor is
        /// returned instead of failing on the cast.
        /// </summary>
        public LACCRMSetup orig()
        {
            Common record = base.orig();
            LACCRMSetup setup;
            if (record.GetType() != typeof(Common))
            {
                setup = (LACCRMSetup)record.GetMapTable();
            }
            else
            {
                setup = new LACCRMSetup();
                setup.SetNullCursor();
            }
            return setup;
        }

        /// <summary>
        /// Same conversion as orig() applied to base.data(): a mapped table buffer is cast back,
        /// and a bare Common becomes an empty null-cursor instance.
        /// </summary>
        public LACCRMSetup data()
        {
            Common record = base.data();
            LACCRMSetup setup;
            if (record.GetType() != typeof(Common))
            {
                setup = (LACCRMSetup)record.GetMapTable();
            }
            else
            {
                setup = new LACCRMSetup();
                setup.SetNullCursor();
            }
            return setup;
        }

        /// <summary>
        /// Overload that lets the base class take its values from source, then converts the result
        /// exactly as the parameterless data() does.
        /// </summary>
        public LACCRMSetup data(Common source)
        {
            Common record = base.data(source);
            LACCRMSetup setup;
            if (record.GetType() != typeof(Common))
            {
                setup = (LACCRMSetup)record.GetMapTable();
            }
            else
            {
                setup = new LACCRMSetup();
                setup.SetNullCursor();
            }
            return setup;
        }

        /// <summary>
        /// Seeds defaults after the base initialisation. Nothing is set unless the session has a
        /// request URL, and the authority URLs are set only when the authority list has at least
        /// one element.
        /// </summary>
        public override void initValue()
        {
            Uri requestUrl = null;

            base.initValue();

            requestUrl = SessionContext.Current.RequestUrl;
            if (TrueFalseHelper.TrueFalse(requestUrl))
            {
                AXURL = EdtHelper.GetEdtStringTruncated(requestUrl.GetLeftPart(UriPartial.Path), "URL");

                List authorityUrls = LookupAuthorityUrls();
                if (TrueFalseHelper.TrueFalse(authorityUrls) && authorityUrls.elements() > 0)
                {
                    // Takes the element at position 1 of the container built from the list and
                    // truncates it to URL length. CRMAuthorityUrl is copied from the already
                    // truncated AX value, so both start out the same.
                    AXAuthorityUrl = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(Global.list2Con(authorityUrls), 1)), "URL");
                    CRMAuthorityUrl = EdtHelper.GetEdtStringTruncated(AXAuthorityUrl, "URL");
                }
            }
        }

        /// <summary>
        /// Copies every descriptive field of one instance row onto this buffer without saving it.
        /// The Guid is turned into text with the brace characters removed and cut to SysGuidString
        /// length, and the two URLs are cut to URL length.
        /// </summary>
        public virtual void initFromCRMInstanceTmp(LACCRMInstancesTmp _crmInstance)
        {
            CRMId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.@remove(PredefinedFunctions.Guid2Str(_crmInstance.Id), "{}"), "SysGuidString");
            CRMUniqueName = _crmInstance.UniqueName;
            CRMUrlName = _crmInstance.UrlName;
            CRMFriendlyName = _crmInstance.FriendlyName;
            CRMState = _crmInstance.State;
            CRMVersion = _crmInstance.Version;
            CRMUrl = EdtHelper.GetEdtStringTruncated(_crmInstance.Url, "URL");
            CRMApiUrl = EdtHelper.GetEdtStringTruncated(_crmInstance.ApiUrl, "URL");
            CRMLastUpdated = _crmInstance.LastUpdated;
        }

        /// <summary>
        /// Public entry to the dialog flow. A BreakException raised inside is caught, its text is
        /// passed to exceptionTextFallThrough, and the caller gets false instead of the exception.
        /// </summary>
        public virtual bool initFromCRMInstanceLookup()
        {
            try
            {
                return initFromCRMInstanceLookupInner();
            }
            catch (BreakException)
            {
                Global.exceptionTextFallThrough();
            }
            return false;
        }

        /// <summary>
        /// Returns true only when a dialog row was picked and copied in. It returns false or a
        /// checkFailed result when there is no client id, the form closes during init, the user
        /// cancels, or the returned record is empty.
        /// </summary>
        protected virtual bool initFromCRMInstanceLookupInner()
        {
            LACCRMInstLookupDialogContract contract = null;
            LACCRMInstancesTmp crmInstance = new LACCRMInstancesTmp();
            FormRun formRun = null;
            Args args = null;

            if (!TrueFalseHelper.TrueFalse(CRMClientId))
            {
                // The dialog cannot be opened without a client id, so the method stops here and
                // returns checkFailed's result.
                return Global.checkFailed("No CRM client id specified!");
            }

            contract = new LACCRMInstLookupDialogContract();
            contract.parmAADClientId(CRMClientId, false);
            // The unique id on the contract is set to the whole CRM authority URL, while the split
            // instance URL and tenant below are set only when splitting succeeds.
            contract.parmUniqueId(CRMAuthorityUrl, false);

            if (!string.IsNullOrEmpty(CRMAuthorityUrl))
            {
                LACAuthorityUrlComponents urlComponents = LACAADHandler.SplitFullAuthorityUrl(CRMAuthorityUrl);
                if (TrueFalseHelper.TrueFalse(urlComponents))
                {
                    contract.parmAuthorityInstanceURL(urlComponents.parmAuthorityInstanceUrl(), false);
                    contract.parmTenant(urlComponents.parmTenant(), false);
                }
                else
                {
                    // A split failure only warns; the dialog still opens with the client id and
                    // unique id but without instance URL or tenant.
                    Global.warning("Could not extract Authority instance Url and tenant from CRM Authority Url");
                }
            }

            args = new Args();
            args.name("LACCRMInstLookupDialog");
            args.parmObject(contract);

            // The form named in args is created through the class factory, and the contract
            // travels to it via parmObject.
            formRun = ((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args);
            formRun.init();
            // init can close the form by itself, so run is skipped and false returned in that
            // case.
            if (formRun.closed())
            {
                return false;
            }

            formRun.run();
            // wait blocks until the dialog closes, so the closedOk check and args.record() below
            // see the user's final choice.
            formRun.wait();

            if (!formRun.closedOk())
            {
                return false;
            }

            // The chosen row comes back through the same Args object. A null or bare Common result
            // becomes an empty temporary buffer with a null cursor, so the truth check below fails
            // and reports that nothing was selected.
            Common selectedRecord = args.record();
            if (selectedRecord != null && selectedRecord.GetType() != typeof(Common))
            {
                crmInstance = (LACCRMInstancesTmp)selectedRecord.GetMapTable();
            }
            else
            {
                crmInstance = new LACCRMInstancesTmp();
                crmInstance.SetNullCursor();
            }

            if (!TrueFalseHelper.TrueFalse(crmInstance))
            {
                return Global.checkFailed("No value selected!");
            }

            initFromCRMInstanceTmp(crmInstance);
            return true;
        }

        /// <summary>
        /// Fills a temporary table from the authority URL list and shows it as a lookup on control.
        /// When _authorityUrlsIsDefault is true the passed list is ignored and LookupAuthorityUrls
        /// is used instead.
        /// </summary>
        public virtual void LookupAuthorityUrl(FormStringControl control, List _authorityUrls, bool _authorityUrlsIsDefault = true)
        {
            List authorityUrls = null;
            ListEnumerator enumerator = null;
            LACTMPTable tmpTable = new LACTMPTable();
            int sorting = 0;
            Query query = null;
            QueryBuildDataSource queryBuildDataSource = null;

            if (_authorityUrlsIsDefault)
            {
                authorityUrls = LookupAuthorityUrls();
            }
            else
            {
                authorityUrls = _authorityUrls;
            }

            if (TrueFalseHelper.TrueFalse(authorityUrls))
            {
                enumerator = authorityUrls.getEnumerator();
                // Each URL becomes one row whose Sorting is its position, so ["a","b","c"] gives
                // rows (a,0), (b,1), (c,2); names are cut to String255 length. A null list leaves
                // the table empty and the lookup still opens with no rows.
                while (enumerator.Movenext())
                {
                    tmpTable.Name = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(enumerator.Current()), "String255");
                    tmpTable.Sorting = sorting;
                    tmpTable.Insert();
                    sorting++;
                }
            }

            query = new Query();
            queryBuildDataSource = query.addDataSource(LACTMPTable.__k_LACTMPTableId);
            queryBuildDataSource.clearRanges();
            // Ascending sort on Sorting makes the lookup show the URLs in the list's original
            // order.
            queryBuildDataSource.addSortField(LACTMPTable.__k_Sorting_ID, Microsoft.Dynamics.Ax.Xpp.SortOrder.Ascending);

            SysTableLookup sysTableLookup = SysTableLookup.newParameters(LACTMPTable.__k_LACTMPTableId, control, true);
            sysTableLookup.addLookupfield(LACTMPTable.__k_Name_ID);
            sysTableLookup.setLabel("Authority URL");
            // The lookup reads the rows just inserted into tmpTable, since those rows live only in
            // that buffer.
            sysTableLookup.parmTmpBuffer(tmpTable);
            sysTableLookup.parmQuery(query);
            sysTableLookup.performFormLookup();
        }

        /// <summary>
        /// Short form that always reads without an update lock, because the third argument makes
        /// the method below force _forupdate to false.
        /// </summary>
        public static LACCRMSetup find(string setupId)
        {
            return find(setupId, false, true);
        }

        /// <summary>
        /// Passes _forupdate through unchanged, since the default flag is false here.
        /// </summary>
        public static LACCRMSetup find(string setupId, bool _forupdate)
        {
            return find(setupId, _forupdate, false);
        }

        /// <summary>
        /// Returns the buffer whether or not a row matched, so callers must check it before use.
        /// The key is cut to LACCRMSetupId length before it is compared, and at most one row is
        /// fetched because of FirstOnly.
        /// </summary>
        public static LACCRMSetup find(string setupId, bool _forupdate, bool _forupdateIsDefault)
        {
            if (_forupdateIsDefault)
            {
                _forupdate = false;
            }

            LACCRMSetup setup = new LACCRMSetup();
            setupId = EdtHelper.GetEdtStringTruncated(setupId, "LACCRMSetupId");

            setup.selectForUpdate(_forupdate);
            setup.Find(setup.__tablehandle());
            setup.FirstOnly();
            // Compares the Name field with the truncated setupId using operator code 18; Name is
            // the column that acts as the lookup key for this table.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(setup, __k_Name_ID), new valueNode(setupId), 18), setup);
            setup.EndFind();

            return setup;
        }

        /// <summary>
        /// Debugger view that shows and edits fields by name through the record's own display and
        /// nullable-set helpers, not through the typed properties.
        /// </summary>
        public class LACCRMSetupDebuggerProxy
        {
            private LACCRMSetup debuggedObject;

            public LACCRMSetupDebuggerProxy(LACCRMSetup debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string Name
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("Name"); }
                set { debuggedObject.SetNullableFieldValue("Name", value); }
            }

            public string AXClientId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("AXClientId"); }
                set { debuggedObject.SetNullableFieldValue("AXClientId", value); }
            }

            public string AXAuthorityUrl
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("AXAuthorityUrl"); }
                set { debuggedObject.SetNullableFieldValue("AXAuthorityUrl", value); }
            }

            public string CRMClientId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMClientId"); }
                set { debuggedObject.SetNullableFieldValue("CRMClientId", value); }
            }

            public string CRMClientSecret
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMClientSecret"); }
                set { debuggedObject.SetNullableFieldValue("CRMClientSecret", value); }
            }

            public string CRMAuthorityUrl
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMAuthorityUrl"); }
                set { debuggedObject.SetNullableFieldValue("CRMAuthorityUrl", value); }
            }

            public string AXURL
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("AXURL"); }
                set { debuggedObject.SetNullableFieldValue("AXURL", value); }
            }

            public string CRMId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMId"); }
                set { debuggedObject.SetNullableFieldValue("CRMId", value); }
            }

            public string CRMUniqueName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMUniqueName"); }
                set { debuggedObject.SetNullableFieldValue("CRMUniqueName", value); }
            }

            public string CRMUrlName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMUrlName"); }
                set { debuggedObject.SetNullableFieldValue("CRMUrlName", value); }
            }

            public string CRMFriendlyName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMFriendlyName"); }
                set { debuggedObject.SetNullableFieldValue("CRMFriendlyName", value); }
            }

            /// <summary>
            /// Nullable so an empty field can be shown and set while debugging; the int property
            /// above has no such empty state.
            /// </summary>
            public int? CRMState
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("CRMState"); }
                set { debuggedObject.SetNullableFieldValue("CRMState", value); }
            }

            public string CRMVersion
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMVersion"); }
                set { debuggedObject.SetNullableFieldValue("CRMVersion", value); }
            }

            public string CRMUrl
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMUrl"); }
                set { debuggedObject.SetNullableFieldValue("CRMUrl", value); }
            }

            public string CRMApiUrl
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("CRMApiUrl"); }
                set { debuggedObject.SetNullableFieldValue("CRMApiUrl", value); }
            }

            /// <summary>
            /// Nullable for the same reason as CRMState, letting the date-time field be shown or
            /// cleared as empty.
            /// </summary>
            public utcdatetime? CRMLastUpdated
            {
                get { return (utcdatetime?)debuggedObject.GetDebuggerDisplay("CRMLastUpdated"); }
                set { debuggedObject.SetNullableFieldValue("CRMLastUpdated", value); }
            }

            /// <summary>
            /// Exposes the table's system fields as a separate node built from the same record.
            /// </summary>
            public object Base_Fields
            {
                get { return new TableSystemFields(debuggedObject); }
            }

            /// <summary>
            /// Exposes extension fields of the record as their own node next to the base fields.
            /// </summary>
            public object Extension_Fields
            {
                get { return new TableExtensionFields(debuggedObject); }
            }
        }
    }
}
