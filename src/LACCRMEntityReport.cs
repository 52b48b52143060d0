/*
 * Defines a table record type for setups that link a report name to CRM settings, and supplies
 * lookups that pick one setup from a map of parameter names and values. findReport calls
 * findAllSetupsWithoutParameter and findMachingParameterValues once per map entry and intersects
 * the resulting sets of setup Ids. Inserting a setup assigns a Guid Id when none is set, then
 * finds or builds a matching LACArchiveForms row. Each public method is a thin entry point: it
 * pushes a per-call index and hands off to LACCRMEntityReportCoCHelper. That helper walks
 * registered extension delegates before reaching the matching Core method, which fires optional
 * pre and post handlers around the real work.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Record buffer for the LACCRMEntityReport table, built on Common. Field access goes through
    /// numeric field ids that the static constructor resolves by name. Behaviour methods come in
    /// pairs: a public entry that routes through the nested helper's delegate chain, and a Core
    /// method holding the logic. Static pre/post delegate fields let outside code inspect or
    /// replace arguments and results. The debugger proxy named in the attribute shows typed field
    /// values while debugging.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)2), global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(LACCRMEntityReport.LACCRMEntityReportDebuggerProxy))]
    [global::System.SerializableAttribute()]
    public class LACCRMEntityReport : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// Runtime ids for the table, each field and the EntityReportIdx index. They are read-only
        /// after the static constructor sets them, and every property, query node and constructor
        /// below depends on them.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMEntityReportId;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportName_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Recording_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Id_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DisplayMessageWhenDone_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RegisterEmailInCRM_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SendEmailFromCRM_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PredefinedDestination_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldValues_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_CRMConnectionId_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Active_ID;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityReportIdx_Idx_ID;

        /// <summary>
        /// Resolves the table id first, because every field and index lookup passes that table id
        /// back in. Any failure in the block is rethrown as ApplicationException with the first
        /// cause as its inner exception. Since this runs during type initialization, that exception
        /// reaches callers wrapped in a TypeInitializationException, and the type stays unusable
        /// for the rest of the process.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMEntityReport()
        {
            try
            {
                // Must run before the Fieldname2id and Indexname2id calls below, because each of
                // them is given this table id to scope the name lookup.
                __k_LACCRMEntityReportId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("LACCRMEntityReport");
                __k_ReportName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "ReportName");
                __k_Recording_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "Recording");
                __k_Id_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "Id");
                __k_DisplayMessageWhenDone_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "DisplayMessageWhenDone");
                __k_RegisterEmailInCRM_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "RegisterEmailInCRM");
                __k_SendEmailFromCRM_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "SendEmailFromCRM");
                __k_PredefinedDestination_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "PredefinedDestination");
                __k_FieldValues_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "FieldValues");
                __k_CRMConnectionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "CRMConnectionId");
                __k_Active_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_LACCRMEntityReportId, "Active");
                // Index id of EntityReportIdx. It is resolved here even though no query in this
                // type refers to it directly.
                __k_EntityReportIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_LACCRMEntityReportId, "EntityReportIdx");
            }
            catch (global::System.Exception e)
            {
                // One message covers every name that failed to resolve; the specific cause is only
                // in the inner exception.
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Default constructor binds the buffer to this table through the id resolved by the static
        /// constructor. makeRecord and the null-result fallbacks below rely on it.
        /// </summary>
        public LACCRMEntityReport() : 
                base(LACCRMEntityReport.__k_LACCRMEntityReportId)
        {
        }

        /// <summary>
        /// Lets a caller bind the buffer to an explicit table id instead of the resolved one.
        /// </summary>
        public LACCRMEntityReport(int _tableId) : 
                base(_tableId)
        {
        }

        /// <summary>
        /// Wraps an existing kernel cursor, so the buffer reads the rows that cursor is positioned
        /// on.
        /// </summary>
        public LACCRMEntityReport(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }

        /// <summary>
        /// Factory the base type calls when it needs a new empty buffer of this concrete type
        /// rather than a plain Common.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.LACCRMEntityReport();
        }

        /// <summary>
        /// Returns true to tell the base type that this table overrides insert. The override below
        /// assigns an Id and creates the archive form row.
        /// </summary>
        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        /// <summary>
        /// Each property below reads and writes the current row's field through its resolved id,
        /// casting the boxed value to the declared type. A cast fails if the stored value is not of
        /// that type, for example when the buffer holds no such field.
        /// </summary>
        public string ReportName
        {
            get
            {
                return (string)base.Field(__k_ReportName_ID);
            }
            set
            {
                base.FieldSet(value, __k_ReportName_ID);
            }
        }

        /// <summary>
        /// NoYes flag. findAllSetupsWithoutParameter and findMachingParameterValues only return
        /// setups where this field equals the literal 0.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.NoYes Recording
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(__k_Recording_ID);
            }
            set
            {
                base.FieldSet(value, __k_Recording_ID);
            }
        }

        /// <summary>
        /// Guid key of a setup. insertCore fills it when it is still the null Guid, and every
        /// lookup and child parameter row refers to a setup by this value.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                return (System.Guid)base.Field(__k_Id_ID);
            }
            set
            {
                base.FieldSet(value, __k_Id_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes DisplayMessageWhenDone
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(__k_DisplayMessageWhenDone_ID);
            }
            set
            {
                base.FieldSet(value, __k_DisplayMessageWhenDone_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes RegisterEmailInCRM
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(__k_RegisterEmailInCRM_ID);
            }
            set
            {
                base.FieldSet(value, __k_RegisterEmailInCRM_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes SendEmailFromCRM
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(__k_SendEmailFromCRM_ID);
            }
            set
            {
                base.FieldSet(value, __k_SendEmailFromCRM_ID);
            }
        }

        /// <summary>
        /// Container field returned as a raw object array. No method in this type reads it.
        /// </summary>
        public object[] PredefinedDestination
        {
            get
            {
                return (object[])base.Field(__k_PredefinedDestination_ID);
            }
            set
            {
                base.FieldSet(value, __k_PredefinedDestination_ID);
            }
        }

        /// <summary>
        /// Container field. fieldExpressionCore passes this field's id to LACFieldsWithExpression,
        /// so its contents hold the expression values registered there.
        /// </summary>
        public object[] FieldValues
        {
            get
            {
                return (object[])base.Field(__k_FieldValues_ID);
            }
            set
            {
                base.FieldSet(value, __k_FieldValues_ID);
            }
        }

        /// <summary>
        /// Connection id checked by validateConnectionsCore. An empty or null value skips
        /// validation entirely.
        /// </summary>
        public string CRMConnectionId
        {
            get
            {
                return (string)base.Field(__k_CRMConnectionId_ID);
            }
            set
            {
                base.FieldSet(value, __k_CRMConnectionId_ID);
            }
        }

        /// <summary>
        /// NoYes flag. Both parameter searches only return setups whose Active field equals the
        /// literal 1.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.NoYes Active
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(__k_Active_ID);
            }
            set
            {
                base.FieldSet(value, __k_Active_ID);
            }
        }

        /// <summary>
        /// Reports the table id resolved in the static constructor. The queries below pass it to
        /// Find, Search and Join to name the table being read.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_LACCRMEntityReportId;
        }

        /// <summary>
        /// Typed wrapper over base.orig. When the base returns an untyped Common there is no
        /// LACCRMEntityReport to cast to, so the wrapper returns a fresh buffer with a null cursor
        /// instead of throwing.
        /// </summary>
        public new LACCRMEntityReport orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.orig();
            LACCRMEntityReport result;
            // A concrete table type means GetMapTable can be cast to this type. A plain Common
            // would make that cast fail.
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (LACCRMEntityReport)record.GetMapTable();
            }
            else
            {
                // Fallback buffer with a null cursor. Callers get an empty record instead of null
                // or an invalid cast exception.
                result = new LACCRMEntityReport();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// Same typed wrapping as orig, applied to the parameterless base.data result.
        /// </summary>
        public new LACCRMEntityReport data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data();
            LACCRMEntityReport result;
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (LACCRMEntityReport)record.GetMapTable();
            }
            else
            {
                result = new LACCRMEntityReport();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// Copies field data from _source through base.data, then applies the same
        /// cast-or-empty-buffer rule as the other data overload.
        /// </summary>
        public new LACCRMEntityReport data(Microsoft.Dynamics.Ax.Xpp.Common _source)
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data(_source);
            LACCRMEntityReport result;
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (LACCRMEntityReport)record.GetMapTable();
            }
            else
            {
                result = new LACCRMEntityReport();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// Full entry point behind the three find overloads. The two _useDefault flags stand in for
        /// omitted optional arguments. When a flag is true, the matching argument is overwritten
        /// with its default, whatever the caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden()]
        public static LACCRMEntityReport find([global::System.Runtime.InteropServices.InAttribute()] System.Guid reportId, [global::System.Runtime.InteropServices.InAttribute()] bool _forUpdate, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultReportId, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultForUpdate)
        {
            // Default for an omitted reportId: the null value of the Guid base type. The
            // parameterless find overload takes this path.
            if (_useDefaultReportId)
            {
                reportId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid(Global.nullValueBaseType(Microsoft.Dynamics.Ax.Xpp.Types.Guid));
            }
            // An omitted _forUpdate becomes false, so the lookup does not select the row for
            // update.
            if (_useDefaultForUpdate)
            {
                _forUpdate = false;
            }
            try
            {
                // The stack lives in session state, not in a static field, so it is created lazily
                // once per session. Later calls reuse it.
                if (findStack == null)
                {
                    findStack = new System.Collections.Generic.Stack<int>();
                }
                // Pushing 0 tells chainFind to start at the first registered delegate for this
                // call. Nested or recursive find calls get their own stack entry.
                findStack.Push(0);
                // The static entry passes a null instance because find has no receiver. The chain
                // ends in findCore once the delegates are used up.
                return LACCRMEntityReportCoCHelper.chainFind(null, reportId, _forUpdate, _useDefaultReportId, _useDefaultForUpdate);
            }
            finally
            {
                // Popping in finally keeps the stack balanced even when a delegate or the query
                // throws. Without it, a later call would resume from a stale index.
                findStack.Pop();
            }
        }

        /// <summary>
        /// Finds a record on the LACCRMEntityReport table with the default key value.
        /// </summary>
        /// <returns>
        /// A common buffer that holds the result of the operation.
        /// </returns>
        /// <remarks>
        /// This method can be called from code with the following syntax:
        /// 
        /// LACCRMEntityReport::find(...);
        /// </remarks>
        [global::System.Diagnostics.DebuggerHidden()]
        public static LACCRMEntityReport find()
        {
            // Calls with both default flags set, so the Guid.Empty passed here is replaced by the
            // null Guid value before the lookup.
            return find(System.Guid.Empty, false, true, true);
        }

        /// <summary>
        /// Finds a record on the LACCRMEntityReport table.
        /// </summary>
        /// <param name="reportId">
        /// A key field value.
        /// </param>
        /// <returns>
        /// A common buffer that holds the result of the operation.
        /// </returns>
        /// <remarks>
        /// This method can be called from code with the following syntax:
        /// 
        /// LACCRMEntityReport::find(...);
        /// </remarks>
        [global::System.Diagnostics.DebuggerHidden()]
        public static LACCRMEntityReport find([global::System.Runtime.InteropServices.InAttribute()] System.Guid reportId)
        {
            // The caller supplies reportId, and _forUpdate defaults to false via the last flag.
            return find(reportId, false, false, true);
        }

        /// <summary>
        /// Finds a record on the LACCRMEntityReport table.
        /// </summary>
        /// <param name="reportId">
        /// A key field value.
        /// </param>
        /// <param name="_forUpdate">
        /// Specifies whether the selected record should be locked for update.
        /// </param>
        /// <returns>
        /// A common buffer that holds the result of the operation.
        /// </returns>
        /// <remarks>
        /// This method can be called from code with the following syntax:
        /// 
        /// LACCRMEntityReport::find(...);
        /// </remarks>
        [global::System.Diagnostics.DebuggerHidden()]
        public static LACCRMEntityReport find([global::System.Runtime.InteropServices.InAttribute()] System.Guid reportId, [global::System.Runtime.InteropServices.InAttribute()] bool _forUpdate)
        {
            // Both flags false, so the caller's reportId and _forUpdate values are used as given.
            return find(reportId, _forUpdate, false, false);
        }

        /// <summary>
        /// Does the actual single-row lookup by Id. Pre and post handlers may rewrite the arguments
        /// and the returned buffer. The _useDefault flags reach this method but only the entry
        /// point acts on them.
        /// </summary>
        public static LACCRMEntityReport findCore([global::System.Runtime.InteropServices.InAttribute()] System.Guid reportId, [global::System.Runtime.InteropServices.InAttribute()] bool _forUpdate, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultReportId, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultForUpdate)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            Dynamics.AX.Application.LACCRMEntityReport __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::find", 13);

                // The args object is built only when a pre or post handler is attached. With only
                // a post handler it starts empty, and the arguments are added with setArg just
                // before that handler runs.
                if (LACCRMEntityReport.preFind != null || LACCRMEntityReport.postFind != null)
                {
                    __localArgs = new XppPrePostArgs(null);
                    if (LACCRMEntityReport.preFind != null)
                    {
                        __localArgs.addArg("reportId", reportId);
                        __localArgs.addArg("_forUpdate", _forUpdate);
                        LACCRMEntityReport.preFind(__localArgs);
                        // The pre handler may rewrite both arguments. The query uses these
                        // read-back values, so a handler can redirect the lookup.
                        reportId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid(__localArgs.getArg("reportId"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__localArgs.getArg("_forUpdate"));
                    }
                }
                // Builds a first-only select on Id. Setting selectForUpdate before Find makes the
                // row eligible for update when _forUpdate is true.
                Dynamics.AX.Application.LACCRMEntityReport entityReport = new Dynamics.AX.Application.LACCRMEntityReport();
                entityReport.selectForUpdate(_forUpdate);
                entityReport.Find(entityReport.__tablehandle());
                entityReport.FirstOnly();
                // The single where condition compares the Id field with reportId using node code
                // 18. EndFind then runs the query and leaves the buffer holding the row that was
                // fetched, if any.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Id_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(reportId), 18), entityReport);
                entityReport.EndFind();
                __result = entityReport;

                // The post handler sees the fetched buffer as the return value and may replace it.
                if (LACCRMEntityReport.postFind != null)
                {
                    __localArgs.setArg("reportId", reportId);
                    __localArgs.setArg("_forUpdate", _forUpdate);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postFind(__localArgs);
                    reportId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid(__localArgs.getArg("reportId"));
                    _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__localArgs.getArg("_forUpdate"));
                    Microsoft.Dynamics.Ax.Xpp.Common returnRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__localArgs.getReturnValue());
                    // A replacement return value must be a concrete table record. A null or plain
                    // Common result is turned into an empty null-cursor buffer, as in orig and
                    // data.
                    if (returnRecord != null && returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __result = (Dynamics.AX.Application.LACCRMEntityReport)returnRecord.GetMapTable();
                    }
                    else
                    {
                        __result = new Dynamics.AX.Application.LACCRMEntityReport();
                        __result.SetNullCursor();
                    }
                }
            }
            finally
            {
                // Exit trace goes in finally so every enter event gets a matching exit, even when
                // the query or a handler throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::find", 13);
            }

            return __result;
        }

        /// <summary>
        /// Find all LACCRMEntityReport Setups for which their parameters does not matter.
        /// </summary>
        /// <param name="matchingReports">
        /// The set for the LACCRMEntityReport setup IDs.
        /// </param>
        /// <param name="parmName">
        /// A parameter name.
        /// </param>
        [global::System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.HookableAttribute]
        public static void findAllSetupsWithoutParameter([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set matchingReports, [global::System.Runtime.InteropServices.InAttribute()] string parmName)
        {
            try
            {
                if (findAllSetupsWithoutParameterStack == null)
                {
                    findAllSetupsWithoutParameterStack = new System.Collections.Generic.Stack<int>();
                }
                findAllSetupsWithoutParameterStack.Push(0);
                LACCRMEntityReportCoCHelper.chainFindAllSetupsWithoutParameter(null, matchingReports, parmName);
            }
            finally
            {
                findAllSetupsWithoutParameterStack.Pop();
            }
        }

        /// <summary>
        /// Adds to matchingReports the Id of every setup found by the query below for parmName. The
        /// setups must have Recording equal to 0 and Active equal to 1. Each is joined to
        /// LACCRMEntityReportParms rows for the same setup whose Name equals parmName and whose
        /// Check equals 1. The caller's set is filled in place, and nothing is returned.
        /// </summary>
        public static void findAllSetupsWithoutParameterCore([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set matchingReports, [global::System.Runtime.InteropServices.InAttribute()] string parmName)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findAllSetupsWithoutParameter", 31);

                if (LACCRMEntityReport.preFindAllSetupsWithoutParameter != null || LACCRMEntityReport.postFindAllSetupsWithoutParameter != null)
                {
                    __localArgs = new XppPrePostArgs(null);
                    if (LACCRMEntityReport.preFindAllSetupsWithoutParameter != null)
                    {
                        __localArgs.addArg("matchingReports", matchingReports);
                        // The pre handler sees parmName already truncated to the
                        // LACReportParameterName length, matching what the query will use.
                        __localArgs.addArg("parmName", EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName"));
                        LACCRMEntityReport.preFindAllSetupsWithoutParameter(__localArgs);
                        matchingReports = (Microsoft.Dynamics.Ax.Xpp.Set)__localArgs.getArg("matchingReports");
                        parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                    }
                }
                Dynamics.AX.Application.LACCRMEntityReport entityReport = new Dynamics.AX.Application.LACCRMEntityReport();
                Dynamics.AX.Application.LACCRMEntityReportParms entityReportParms = new Dynamics.AX.Application.LACCRMEntityReportParms();
                // Truncating again covers a value the pre handler may have lengthened, and the
                // no-handler case. The Name comparison then uses the same width as the stored
                // field.
                parmName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName");
                // Opens a multi-row search over setups. The two conditions in the next line are
                // combined with node code 13.
                entityReport.Search(entityReport.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode isNotRecording = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Recording_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(0), 18);
                // Restricts setups to Recording equal to 0 and Active equal to 1, compared with
                // literals rather than enum members.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(isNotRecording, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Active_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), 18), 13), entityReport);
                // Joins the parameter table with join kind 3. The conditions built next on
                // entityReportParms decide which setups the loop receives.
                entityReportParms.Join(3, entityReport, entityReportParms.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode belongsToReport = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Id_ID), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReportParms, LACCRMEntityReportParms.__k_EntityReportId_ID), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode hasName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(belongsToReport, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReportParms, LACCRMEntityReportParms.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(parmName), 18), 13);
                // Join conditions: the parameter row's EntityReportId equals the setup Id, its
                // Name equals parmName, and its Check equals 1.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(hasName, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReportParms, LACCRMEntityReportParms.__k_Check_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), 18), 13), entityReportParms);
                // Each fetched setup adds its Id. Set semantics drop duplicates, so a setup
                // fetched more than once is still counted once in findReport's intersection.
                while (entityReport.NextRec())
                {
                    matchingReports.add(entityReport.Id);
                }

                // Only the post handler gets a chance to swap the set or name. Rows already added
                // to the original set stay there.
                if (LACCRMEntityReport.postFindAllSetupsWithoutParameter != null)
                {
                    __localArgs.setArg("matchingReports", matchingReports);
                    __localArgs.setArg("parmName", parmName);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReport.postFindAllSetupsWithoutParameter(__localArgs);
                    matchingReports = (Microsoft.Dynamics.Ax.Xpp.Set)__localArgs.getArg("matchingReports");
                    parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findAllSetupsWithoutParameter", 31);
            }
        }

        /// <summary>
        /// Find all LACCRMEntityReport Setups for which their parameters macthes the specific condition.
        /// </summary>
        /// <param name="matchingReports">
        /// The set for the LACCRMEntityReport setup IDs.
        /// </param>
        /// <param name="parmName">
        /// A parameter name.
        /// </param>
        /// <param name="range">
        /// A parameter value.
        /// </param>
        [global::System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.HookableAttribute]
        public static void findMachingParameterValues([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set matchingReports, [global::System.Runtime.InteropServices.InAttribute()] string parmName, [global::System.Runtime.InteropServices.InAttribute()] string range)
        {
            try
            {
                if (findMachingParameterValuesStack == null)
                {
                    findMachingParameterValuesStack = new System.Collections.Generic.Stack<int>();
                }
                findMachingParameterValuesStack.Push(0);
                LACCRMEntityReportCoCHelper.chainFindMachingParameterValues(null, matchingReports, parmName, range);
            }
            finally
            {
                findMachingParameterValuesStack.Pop();
            }
        }

        /// <summary>
        /// Adds to matchingReports the Id of every active setup that is not recording and that has
        /// a checked parameter named parmName whose Value equals range. The query groups by
        /// EntityReportId, so each setup comes back at most once. Like the method above, it fills
        /// the caller's set in place.
        /// </summary>
        public static void findMachingParameterValuesCore([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set matchingReports, [global::System.Runtime.InteropServices.InAttribute()] string parmName, [global::System.Runtime.InteropServices.InAttribute()] string range)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findMachingParameterValues", 50);

                if (LACCRMEntityReport.preFindMachingParameterValues != null || LACCRMEntityReport.postFindMachingParameterValues != null)
                {
                    __localArgs = new XppPrePostArgs(null);
                    if (LACCRMEntityReport.preFindMachingParameterValues != null)
                    {
                        __localArgs.addArg("matchingReports", matchingReports);
                        __localArgs.addArg("parmName", EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName"));
                        __localArgs.addArg("range", EdtHelper.GetEdtStringTruncated(range, "Range"));
                        LACCRMEntityReport.preFindMachingParameterValues(__localArgs);
                        matchingReports = (Microsoft.Dynamics.Ax.Xpp.Set)__localArgs.getArg("matchingReports");
                        parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                        range = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("range"));
                    }
                }
                Dynamics.AX.Application.LACCRMEntityReport _LACCRMEntityReport = new Dynamics.AX.Application.LACCRMEntityReport();
                Dynamics.AX.Application.LACCRMEntityReportParms _LACCRMEntityReportParms = new Dynamics.AX.Application.LACCRMEntityReportParms();
                // Both strings are cut to their EDT lengths before use. A longer range would
                // otherwise never equal a stored Value of the shorter width.
                parmName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName");
                range = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(range, "Range");
                // Here the parameter table drives the search and setups are joined with join kind
                // 0, the reverse of findAllSetupsWithoutParameterCore.
                _LACCRMEntityReportParms.Search(_LACCRMEntityReportParms.__tablehandle());
                _LACCRMEntityReport.Join(0, _LACCRMEntityReportParms, _LACCRMEntityReport.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode nameMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReportParms, LACCRMEntityReportParms.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(parmName), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode valueMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(nameMatches, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReportParms, LACCRMEntityReportParms.__k_Value_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(range), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.binNode isChecked = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(valueMatches, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReportParms, LACCRMEntityReportParms.__k_Check_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.binNode belongsToReport = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(isChecked, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReport, LACCRMEntityReport.__k_Id_ID), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReportParms, LACCRMEntityReportParms.__k_EntityReportId_ID), 18), 13);
                // The where chain is built up step by step and applied to the joined setup buffer.
                // It requires parameter Name, Value and Check to match, the setup Id to equal the
                // parameter's EntityReportId, Recording to be 0 and Active to be 1.
                Microsoft.Dynamics.Ax.Xpp.binNode isNotRecording = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(belongsToReport, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReport, LACCRMEntityReport.__k_Recording_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(0), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(isNotRecording, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_LACCRMEntityReport, LACCRMEntityReport.__k_Active_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), 18), 13), _LACCRMEntityReport);
                // Builds a field list holding only LACCRMEntityReportParms.EntityReportId and
                // applies it as the grouping. Each returned row then carries one distinct setup
                // id.
                System.Collections.Generic.Dictionary<Microsoft.Dynamics.Ax.Xpp.Common, Microsoft.Dynamics.Ax.Xpp.FieldList> fieldListMap = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetFieldQCollection();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddFieldQ(fieldListMap, _LACCRMEntityReportParms, _LACCRMEntityReportParms.__tablehandle(), LACCRMEntityReportParms.__k_EntityReportId_ID, 1, 0);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GroupQ(fieldListMap);
                // Because of the grouping, only EntityReportId is relied on from each row. Other
                // parameter fields are not read here.
                while (_LACCRMEntityReportParms.NextRec())
                {
                    matchingReports.add(_LACCRMEntityReportParms.EntityReportId);
                }

                if (LACCRMEntityReport.postFindMachingParameterValues != null)
                {
                    __localArgs.setArg("matchingReports", matchingReports);
                    __localArgs.setArg("parmName", parmName);
                    __localArgs.setArg("range", range);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReport.postFindMachingParameterValues(__localArgs);
                    matchingReports = (Microsoft.Dynamics.Ax.Xpp.Set)__localArgs.getArg("matchingReports");
                    parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                    range = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("range"));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findMachingParameterValues", 50);
            }
        }

        /// <summary>
        /// Find a setup which macthes the specific generic parameters.
        /// </summary>
        /// <param name="genericParameters">
        /// The generic parameters as a map.
        /// </param>
        /// <returns>
        /// A container with information about the setup and the error message if no macthing setup found.
        /// </returns>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object[] findReport([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
        {
            try
            {
                if (findReportStack == null)
                {
                    findReportStack = new System.Collections.Generic.Stack<int>();
                }
                findReportStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainFindReport(null, genericParameters);
            }
            finally
            {
                findReportStack.Pop();
            }
        }

        /// <summary>
        /// Chooses a setup from genericParameters, whose keys are parameter names and values are
        /// ranges. For each entry it collects candidate setups from the two search methods into a
        /// new set, then intersects that set with the running result. Exactly one survivor gives a
        /// success container. Zero or several give a failure container with a message. Example:
        /// entry A yields {g1, g2} and entry B yields {g2}, so the intersection is {g2} and g2's
        /// name is returned.
        /// </summary>
        public static object[] findReportCore([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            object[] __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findReport", 108);

                if (LACCRMEntityReport.preFindReport != null || LACCRMEntityReport.postFindReport != null)
                {
                    __localArgs = new XppPrePostArgs(null);
                    if (LACCRMEntityReport.preFindReport != null)
                    {
                        __localArgs.addArg("genericParameters", genericParameters);
                        LACCRMEntityReport.preFindReport(__localArgs);
                        genericParameters = (Microsoft.Dynamics.Ax.Xpp.Map)__localArgs.getArg("genericParameters");
                    }
                }
                // genericParameters must not be null. The enumerator is taken directly, so a null
                // map throws here.
                Microsoft.Dynamics.Ax.Xpp.MapEnumerator mapEnum = genericParameters.getEnumerator();
                Microsoft.Dynamics.Ax.Xpp.Set matchingReports = null;
                // Null marks that no parameter has been processed yet. The first entry's set is
                // then taken as is instead of being intersected.
                Microsoft.Dynamics.Ax.Xpp.Set currentMacthingReports = null;
                string parmName;
                string value;
                while (mapEnum.Movenext())
                {
                    // Keys and values are converted to strings and truncated to the parameter name
                    // and range widths, the same widths the search methods use.
                    parmName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnum.currentKey()), "LACReportParameterName");
                    value = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnum.currentValue()), "Range");
                    // A fresh Guid set per entry, so results from different parameter names never
                    // mix before the intersection.
                    currentMacthingReports = new Microsoft.Dynamics.Ax.Xpp.Set(Microsoft.Dynamics.Ax.Xpp.Types.Guid);
                    // Both searches fill the same set. A setup qualifies for this parameter if
                    // either search finds it.
                    findAllSetupsWithoutParameter(currentMacthingReports, parmName);
                    findMachingParameterValues(currentMacthingReports, parmName, value);
                    // TrueFalse on the set is false while matchingReports is still null, so only
                    // the first map entry takes this branch.
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(matchingReports))
                    {
                        matchingReports = currentMacthingReports;
                    }
                    else
                    {
                        // Intersection keeps only setups that qualified for every parameter seen
                        // so far. Once it is empty, later entries cannot add anything back.
                        matchingReports = Microsoft.Dynamics.Ax.Xpp.Set.intersection(matchingReports, currentMacthingReports);
                    }
                }
                // With no parameters at all nothing was matched.
                matchingReports = matchingReports ?? new Microsoft.Dynamics.Ax.Xpp.Set(Microsoft.Dynamics.Ax.Xpp.Types.Guid);
                // Exactly one candidate is the only success case. Both zero and several fall to
                // the failure branch, so an ambiguous match is reported rather than guessed.
                if (matchingReports.elements() == 1)
                {
                    Microsoft.Dynamics.Ax.Xpp.SetEnumerator setEnum = matchingReports.getEnumerator();
                    setEnum.Movenext();
                    System.Guid reportId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid(setEnum.Current());
                    Dynamics.AX.Application.LACCRMEntityReport entityReport = new Dynamics.AX.Application.LACCRMEntityReport();
                    // Re-reads the single setup by Id with a first-only select to get its
                    // ReportName, without going through the find chain.
                    entityReport.Find(entityReport.__tablehandle());
                    entityReport.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(entityReport, LACCRMEntityReport.__k_Id_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(reportId), 18), entityReport);
                    entityReport.EndFind();
                    // Three-slot result: slot 0 is true, slot 1 the packed ReportName, slot 2 the
                    // packed string form of the Id. The slots are filled from last to first.
                    object[] found = new object[3];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(entityReport.Id)), 2, found);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(entityReport.ReportName), 1, found);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, found);
                    __result = found;
                }
                else
                {
                    // Starts from the platform's null string so the first appended name gets no
                    // leading comma.
                    string foundReports = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    if (matchingReports.elements() == 0)
                    {
                        // No candidate at all: the message is the LCM83 label, used unformatted.
                        foundReports = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM83");
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.SetEnumerator setEnum = matchingReports.getEnumerator();
                        while (setEnum.Movenext())
                        {
                            // Appends each candidate's ReportName, found through the full find
                            // chain, with a comma before every name except the first. Example:
                            // candidates named R1 and R2 give "R1,R2", in the order the set
                            // enumerates them.
                            foundReports = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(foundReports, Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(string.IsNullOrEmpty(foundReports) ? "" : ",", find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid(setEnum.Current())).ReportName));
                        }
                    }
                    // Several candidates: the joined names become the single argument of the LCM84
                    // label format. The zero case keeps its label as is.
                    if (matchingReports.elements() != 0)
                    {
                        foundReports = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM84"), new object[] { foundReports });
                    }
                    // Two-slot failure result: slot 0 is false and slot 1 the packed message.
                    object[] notFound = new object[2];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(foundReports), 1, notFound);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(false, 0, notFound);
                    __result = notFound;
                }

                if (LACCRMEntityReport.postFindReport != null)
                {
                    __localArgs.setArg("genericParameters", genericParameters);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postFindReport(__localArgs);
                    genericParameters = (Microsoft.Dynamics.Ax.Xpp.Map)__localArgs.getArg("genericParameters");
                    // The post handler can replace the container returned to the caller.
                    __result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(__localArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findReport", 108);
            }

            return __result;
        }

        /// <summary>
        /// Record insert entry. It uses the per-instance insertStack, so each buffer tracks its own
        /// position in the delegate chain, and it ends in insertCore.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public override void insert()
        {
            try
            {
                if (insertStack == null)
                {
                    insertStack = new System.Collections.Generic.Stack<int>();
                }
                insertStack.Push(0);
                LACCRMEntityReportCoCHelper.chainInsert(this);
            }
            finally
            {
                insertStack.Pop();
            }
        }

        /// <summary>
        /// Performs the insert. It ensures the record has an Id, writes the row, then finds or
        /// creates its archive form entry. Pre and post handlers get this record and no extra
        /// arguments.
        /// </summary>
        public void insertCore()
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::insert", 122);

                if (LACCRMEntityReport.preInsert != null || LACCRMEntityReport.postInsert != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preInsert != null)
                    {
                        LACCRMEntityReport.preInsert(__localArgs);
                    }
                }
                // A record with the null Guid gets a new random Id before the write. A caller-set
                // Id is kept as is, so inserting two records with the same Id is not prevented
                // here.
                if (EqualHelper.Equal(Id, Global.nullValueBaseType(Microsoft.Dynamics.Ax.Xpp.Types.Guid)))
                {
                    Id = System.Guid.NewGuid();
                }
                // The row must be written before findCreateArchiveForm, whose lookups and
                // parameter loop read by this record's Id.
                base.Insert();
                // The returned form is not used. The call is made for its side effect of creating
                // the form row if none matches.
                findCreateArchiveForm();
                if (LACCRMEntityReport.postInsert != null)
                {
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReport.postInsert(__localArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::insert", 122);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public virtual LACArchiveForms buildLACArchiveForm()
        {
            try
            {
                if (buildLACArchiveFormStack == null)
                {
                    buildLACArchiveFormStack = new System.Collections.Generic.Stack<int>();
                }
                buildLACArchiveFormStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainBuildLACArchiveForm(this);
            }
            finally
            {
                buildLACArchiveFormStack.Pop();
            }
        }

        /// <summary>
        /// Creates and inserts a new LACArchiveForms row describing this setup. Then, for every
        /// LACCRMEntityReportParms row of this setup, it calls findCreateReportParameter. The
        /// returned form is the one just inserted, unless the post handler replaces it.
        /// </summary>
        public LACArchiveForms buildLACArchiveFormCore()
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            LACArchiveForms __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::buildLACArchiveForm", 139);

                if (LACCRMEntityReport.preBuildLACArchiveForm != null || LACCRMEntityReport.postBuildLACArchiveForm != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preBuildLACArchiveForm != null)
                    {
                        LACCRMEntityReport.preBuildLACArchiveForm(__localArgs);
                    }
                }
                LACArchiveForms newForm = new LACArchiveForms();
                // ReportName is truncated to the LACReportName width so it fits the archive form's
                // field.
                newForm.ReportName = EdtHelper.GetEdtStringTruncated(ReportName, "LACReportName");
                // The link field is set by name through setFieldValue, not through a typed
                // property. findCreateArchiveFormCore looks the same field up by name when
                // matching.
                newForm.setFieldValue("LACCRMEntityReportId", Id);
                newForm.FormName = EdtHelper.GetEdtStringTruncated("LACCRMEntityReport", "FormName");
                // Fixed control name. findCreateArchiveFormCore searches for this exact string, so
                // changing it in only one place would make lookups miss and create duplicate form
                // rows.
                newForm.ControlName = EdtHelper.GetEdtStringTruncated("###NotExist###", "FormControlName");
                newForm.insert();
                Dynamics.AX.Application.LACCRMEntityReportParms parms = new Dynamics.AX.Application.LACCRMEntityReportParms();
                // Walks every parameter row whose EntityReportId equals this setup's Id. No other
                // condition is applied, so both recorded and manual rows are visited.
                parms.Search(parms.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(parms, LACCRMEntityReportParms.__k_EntityReportId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Id), 18), parms);
                while (parms.NextRec())
                {
                    parms.findCreateReportParameter();
                }
                __result = newForm;

                if (LACCRMEntityReport.postBuildLACArchiveForm != null)
                {
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postBuildLACArchiveForm(__localArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common returnRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__localArgs.getReturnValue());
                    // Same rule as the other post handlers: a null or untyped Common replacement
                    // becomes an empty LACArchiveForms buffer with a null cursor.
                    if (returnRecord != null && returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __result = (LACArchiveForms)returnRecord.GetMapTable();
                    }
                    else
                    {
                        __result = new LACArchiveForms();
                        __result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::buildLACArchiveForm", 139);
            }

            return __result;
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public virtual LACArchiveForms findCreateArchiveForm()
        {
            try
            {
                if (findCreateArchiveFormStack == null)
                {
                    findCreateArchiveFormStack = new System.Collections.Generic.Stack<int>();
                }
                findCreateArchiveFormStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainFindCreateArchiveForm(this);
            }
            finally
            {
                findCreateArchiveFormStack.Pop();
            }
        }

        /// <summary>
        /// Returns the archive form row that matches this setup, creating it through
        /// buildLACArchiveForm when the first-only lookup finds none. A match needs ReportName,
        /// FormName, the link field and ControlName all to equal the values buildLACArchiveFormCore
        /// writes.
        /// </summary>
        public LACArchiveForms findCreateArchiveFormCore()
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            LACArchiveForms __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findCreateArchiveForm", 154);

                if (LACCRMEntityReport.preFindCreateArchiveForm != null || LACCRMEntityReport.postFindCreateArchiveForm != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preFindCreateArchiveForm != null)
                    {
                        LACCRMEntityReport.preFindCreateArchiveForm(__localArgs);
                    }
                }
                LACArchiveForms lacArchiveForm = new LACArchiveForms();
                // First-only select. The four conditions are combined with node code 13 and
                // compared with node code 18.
                lacArchiveForm.Find(lacArchiveForm.__tablehandle());
                lacArchiveForm.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode reportNameMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(lacArchiveForm, LACArchiveForms.__k_ReportName_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(ReportName), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode formNameMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(reportNameMatches, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(lacArchiveForm, LACArchiveForms.__k_FormName_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode("LACCRMEntityReport"), 18), 13);
                // The link field's id is resolved by name on each call, matching how
                // buildLACArchiveFormCore writes it through setFieldValue.
                Microsoft.Dynamics.Ax.Xpp.binNode entityReportMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(formNameMatches, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(lacArchiveForm, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(lacArchiveForm.__tablehandle(), "LACCRMEntityReportId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(Id), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(entityReportMatches, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(lacArchiveForm, LACArchiveForms.__k_ControlName_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode("###NotExist###"), 18), 13), lacArchiveForm);
                lacArchiveForm.EndFind();
                // TrueFalse on the buffer tells whether the select fetched a row. Only a miss
                // leads to creating one.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(lacArchiveForm))
                {
                    __result = lacArchiveForm;
                }
                else
                {
                    // Goes through the full buildLACArchiveForm chain, so extension delegates and
                    // handlers on that method run here too.
                    __result = buildLACArchiveForm();
                }

                if (LACCRMEntityReport.postFindCreateArchiveForm != null)
                {
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postFindCreateArchiveForm(__localArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common returnRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__localArgs.getReturnValue());
                    if (returnRecord != null && returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __result = (LACArchiveForms)returnRecord.GetMapTable();
                    }
                    else
                    {
                        __result = new LACArchiveForms();
                        __result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findCreateArchiveForm", 154);
            }

            return __result;
        }

        /// <summary>
        /// Adds a setup parameter.
        /// </summary>
        /// <param name="parmName">
        /// A parameter name.
        /// </param>
        /// <param name="value">
        /// A parameter value.
        /// </param>
        [global::System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.HookableAttribute]
        protected virtual void createParameter([global::System.Runtime.InteropServices.InAttribute()] string parmName, [global::System.Runtime.InteropServices.InAttribute()] string value)
        {
            try
            {
                if (createParameterStack == null)
                {
                    createParameterStack = new System.Collections.Generic.Stack<int>();
                }
                createParameterStack.Push(0);
                LACCRMEntityReportCoCHelper.chainCreateParameter(this, parmName, value);
            }
            finally
            {
                createParameterStack.Pop();
            }
        }

        /// <summary>
        /// Inserts one LACCRMEntityReportParms row for this setup with the given name and value,
        /// marked Recorded = Yes. It does not check for an existing row;
        /// buildRecordedParametersCore does that check before calling.
        /// </summary>
        protected void createParameterCore([global::System.Runtime.InteropServices.InAttribute()] string parmName, [global::System.Runtime.InteropServices.InAttribute()] string value)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::createParameter", 165);

                if (LACCRMEntityReport.preCreateParameter != null || LACCRMEntityReport.postCreateParameter != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preCreateParameter != null)
                    {
                        __localArgs.addArg("parmName", EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName"));
                        __localArgs.addArg("value", value);
                        LACCRMEntityReport.preCreateParameter(__localArgs);
                        parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                        value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("value"));
                    }
                }
                Dynamics.AX.Application.LACCRMEntityReportParms newParm = new Dynamics.AX.Application.LACCRMEntityReportParms();
                // The name is truncated here and again on assignment. The value is truncated only
                // to LACStrMemo, at assignment.
                parmName = EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName");
                newParm.EntityReportId = Id;
                newParm.Name = EdtHelper.GetEdtStringTruncated(parmName, "LACReportParameterName");
                newParm.Value = EdtHelper.GetEdtStringTruncated(value, "LACStrMemo");
                // Marks the row as recorded. buildRecordedParametersCore deletes only rows with
                // Recorded equal to 1, so rows created here are the ones replaced on the next
                // rebuild.
                newParm.Recorded = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                newParm.insert();
                if (LACCRMEntityReport.postCreateParameter != null)
                {
                    __localArgs.setArg("parmName", parmName);
                    __localArgs.setArg("value", value);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReport.postCreateParameter(__localArgs);
                    parmName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("parmName"));
                    value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("value"));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::createParameter", 165);
            }
        }

        /// <summary>
        /// Updates the recorded parameters.
        /// </summary>
        /// <param name="genericParameters">
        /// The generic parameters of the report.
        /// </param>
        [global::System.Diagnostics.DebuggerHidden()]
        public virtual void buildRecordedParameters([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
        {
            try
            {
                if (buildRecordedParametersStack == null)
                {
                    buildRecordedParametersStack = new System.Collections.Generic.Stack<int>();
                }
                buildRecordedParametersStack.Push(0);
                LACCRMEntityReportCoCHelper.chainBuildRecordedParameters(this, genericParameters);
            }
            finally
            {
                buildRecordedParametersStack.Pop();
            }
        }

        /// <summary>
        /// Replaces this setup's recorded parameter rows with the entries of genericParameters. It
        /// deletes all rows for this Id with Recorded equal to 1, then creates one row per map key
        /// that still has no row. Rows not marked as recorded survive, and their names block
        /// re-creation. Example: map {a:1, b:2} with a manual row named a leaves that row unchanged
        /// and creates only b.
        /// </summary>
        public void buildRecordedParametersCore([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::buildRecordedParameters", 193);

                if (LACCRMEntityReport.preBuildRecordedParameters != null || LACCRMEntityReport.postBuildRecordedParameters != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preBuildRecordedParameters != null)
                    {
                        __localArgs.addArg("genericParameters", genericParameters);
                        LACCRMEntityReport.preBuildRecordedParameters(__localArgs);
                        genericParameters = (Microsoft.Dynamics.Ax.Xpp.Map)__localArgs.getArg("genericParameters");
                    }
                }
                Dynamics.AX.Application.LACCRMEntityReportParms parms = new Dynamics.AX.Application.LACCRMEntityReportParms();
                // Only the delete runs inside this transaction. The create loop below runs after
                // the commit, so a failure while creating leaves the old recorded rows already
                // gone.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                parms.Find(parms.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode belongsToReport = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(parms, LACCRMEntityReportParms.__k_EntityReportId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Id), 18);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(belongsToReport, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(parms, LACCRMEntityReportParms.__k_Recorded_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), 18), 13), parms);
                // Set-based delete over the rows matched by the where clause: EntityReportId equal
                // to Id and Recorded equal to 1.
                parms.DeleteAll();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                // genericParameters is enumerated without a null check, so a null map throws here,
                // after the delete has already been committed.
                Microsoft.Dynamics.Ax.Xpp.MapEnumerator mapEnum = genericParameters.getEnumerator();
                while (mapEnum.Movenext())
                {
                    // exist is checked with the untruncated key. createParameter truncates the
                    // name, so a key longer than the name field could pass this check yet collide
                    // with an existing truncated name.
                    if (!LACCRMEntityReportParms.exist(Id, Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnum.currentKey())))
                    {
                        createParameter(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnum.currentKey()), Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnum.currentValue()));
                    }
                }
                if (LACCRMEntityReport.postBuildRecordedParameters != null)
                {
                    __localArgs.setArg("genericParameters", genericParameters);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    LACCRMEntityReport.postBuildRecordedParameters(__localArgs);
                    genericParameters = (Microsoft.Dynamics.Ax.Xpp.Map)__localArgs.getArg("genericParameters");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::buildRecordedParameters", 193);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden()]
        public virtual LACReport LACReport([global::System.Runtime.InteropServices.InAttribute()] bool _forupdate, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultForUpdate)
        {
            if (_useDefaultForUpdate)
            {
                _forupdate = false;
            }
            try
            {
                if (LACReportStack == null)
                {
                    LACReportStack = new System.Collections.Generic.Stack<int>();
                }
                LACReportStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainLACReport(this, _forupdate, _useDefaultForUpdate);
            }
            finally
            {
                LACReportStack.Pop();
            }
        }

        /// <summary>
        /// Returns the LACReport found by this setup's ReportName. The lookup is selected for
        /// update when _forupdate is true. _useDefaultForUpdate only matters in the public entry,
        /// which has already applied the default.
        /// </summary>
        public LACReport LACReportCore([global::System.Runtime.InteropServices.InAttribute()] bool _forupdate, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultForUpdate)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            LACReport __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::LACReport", 198);

                if (LACCRMEntityReport.preLACReport != null || LACCRMEntityReport.postLACReport != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preLACReport != null)
                    {
                        __localArgs.addArg("_forupdate", _forupdate);
                        LACCRMEntityReport.preLACReport(__localArgs);
                        _forupdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__localArgs.getArg("_forupdate"));
                    }
                }
                // The lookup key is ReportName alone. Several setups with the same name resolve to
                // the same LACReport.
                __result = Dynamics.AX.Application.LACReport.find(ReportName, _forupdate);

                if (LACCRMEntityReport.postLACReport != null)
                {
                    __localArgs.setArg("_forupdate", _forupdate);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postLACReport(__localArgs);
                    _forupdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__localArgs.getArg("_forupdate"));
                    Microsoft.Dynamics.Ax.Xpp.Common returnRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__localArgs.getReturnValue());
                    if (returnRecord != null && returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __result = (Dynamics.AX.Application.LACReport)returnRecord.GetMapTable();
                    }
                    else
                    {
                        __result = new Dynamics.AX.Application.LACReport();
                        __result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::LACReport", 198);
            }

            return __result;
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public virtual LACFieldsWithExpression fieldExpression()
        {
            try
            {
                if (fieldExpressionStack == null)
                {
                    fieldExpressionStack = new System.Collections.Generic.Stack<int>();
                }
                fieldExpressionStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainFieldExpression(this);
            }
            finally
            {
                fieldExpressionStack.Pop();
            }
        }

        /// <summary>
        /// Builds the expression helper for this setup's FieldValues container. It binds the record
        /// and report name, registers three string fields keyed by LACCRMSymbols entries, and then
        /// loads the stored values. The post handler can replace the returned helper.
        /// </summary>
        public LACFieldsWithExpression fieldExpressionCore()
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            LACFieldsWithExpression __result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::fieldExpression", 211);

                if (LACCRMEntityReport.preFieldExpression != null || LACCRMEntityReport.postFieldExpression != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preFieldExpression != null)
                    {
                        LACCRMEntityReport.preFieldExpression(__localArgs);
                    }
                }
                // The helper is tied to the FieldValues field id, so the expressions it loads and
                // saves live in that container field.
                LACFieldsWithExpression expressions = LACFieldsWithExpression.newFieldExpressions(LACCRMEntityReport.__k_FieldValues_ID);
                expressions.parmRecord(this);
                expressions.parmReportName(ReportName);
                // Each registration pairs a symbol with a string type and two LCM labels. The 0
                // arguments are passed through unchanged.
                expressions.registerField(LACCRMSymbols.EntityReport_RegardingPropertyName, 0, Microsoft.Dynamics.Ax.Xpp.Types.String, Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM9"), Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM10"), 0);
                expressions.registerField(LACCRMSymbols.EntityReport_RegardingPropertyValue, 0, Microsoft.Dynamics.Ax.Xpp.Types.String, Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM11"), Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM12"), 0);
                expressions.registerField(LACCRMSymbols.EntityReport_DocumentFolder, 0, Microsoft.Dynamics.Ax.Xpp.Types.String, Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM85"), Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM86"), 0);
                // Loads values only after all three fields are registered, so every registered
                // field can receive its stored value.
                expressions.loadStaticValues();
                __result = expressions;

                if (LACCRMEntityReport.postFieldExpression != null)
                {
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postFieldExpression(__localArgs);
                    // Unlike the record-returning methods, the replacement is cast directly. A
                    // handler returning another type fails here with an invalid cast.
                    __result = (LACFieldsWithExpression)__localArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::fieldExpression", 211);
            }

            return __result;
        }

        /// <summary>
        /// Validate the CRM connection.
        /// </summary>
        /// <param name="uniqueCRMName">
        /// The CRM unique name to compare with.
        /// </param>
        /// <returns>
        /// The error message as a string.
        /// </returns>
        [global::System.Diagnostics.DebuggerHidden()]
        public virtual string validateConnections([global::System.Runtime.InteropServices.InAttribute()] string uniqueCRMName)
        {
            try
            {
                if (validateConnectionsStack == null)
                {
                    validateConnectionsStack = new System.Collections.Generic.Stack<int>();
                }
                validateConnectionsStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainValidateConnections(this, uniqueCRMName);
            }
            finally
            {
                validateConnectionsStack.Pop();
            }
        }

        /// <summary>
        /// Returns an empty string when CRMConnectionId is empty, or when the unique CRM name
        /// resolved for it equals uniqueCRMName. Otherwise it returns the LCM87 label formatted
        /// with uniqueCRMName, the connection id and the resolved name.
        /// </summary>
        public string validateConnectionsCore([global::System.Runtime.InteropServices.InAttribute()] string uniqueCRMName)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            string __result = "";
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::validateConnections", 226);

                if (LACCRMEntityReport.preValidateConnections != null || LACCRMEntityReport.postValidateConnections != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preValidateConnections != null)
                    {
                        __localArgs.addArg("uniqueCRMName", uniqueCRMName);
                        LACCRMEntityReport.preValidateConnections(__localArgs);
                        uniqueCRMName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("uniqueCRMName"));
                    }
                }
                __result = "";
                // No connection id means nothing to compare, so the result stays empty.
                if (!string.IsNullOrEmpty(CRMConnectionId))
                {
                    // An unresolvable connection yields an empty name. That counts as a mismatch
                    // unless uniqueCRMName is empty too.
                    if (!EqualHelper.Equal(findCRMUniqueName(CRMConnectionId), uniqueCRMName))
                    {
                        // findCRMUniqueName runs again here, so its chain, handlers and lookups
                        // execute a second time just to build the message.
                        __result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("LCM", "@LCM87"), new object[] { uniqueCRMName, CRMConnectionId, findCRMUniqueName(CRMConnectionId) });
                    }
                }

                if (LACCRMEntityReport.postValidateConnections != null)
                {
                    __localArgs.setArg("uniqueCRMName", uniqueCRMName);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(__result);
                    LACCRMEntityReport.postValidateConnections(__localArgs);
                    uniqueCRMName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("uniqueCRMName"));
                    __result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::validateConnections", 226);
            }

            return __result;
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public virtual string findCRMUniqueName([global::System.Runtime.InteropServices.InAttribute()] string connectionId)
        {
            try
            {
                if (findCRMUniqueNameStack == null)
                {
                    findCRMUniqueNameStack = new System.Collections.Generic.Stack<int>();
                }
                findCRMUniqueNameStack.Push(0);
                return LACCRMEntityReportCoCHelper.chainFindCRMUniqueName(this, connectionId);
            }
            finally
            {
                findCRMUniqueNameStack.Pop();
            }
        }

        /// <summary>
        /// Resolves a connection id to a CRM unique name in two steps: the LACConnection of CRM
        /// type with that id, then the LACCRMSetup named by its InstanceName. Returns an empty
        /// string if either lookup finds nothing.
        /// </summary>
        public string findCRMUniqueNameCore([global::System.Runtime.InteropServices.InAttribute()] string connectionId)
        {
            XppPrePostArgs __localArgs = default(XppPrePostArgs);
            string CRMUniqueName = "";
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findCRMUniqueName", 241);

                if (LACCRMEntityReport.preFindCRMUniqueName != null || LACCRMEntityReport.postFindCRMUniqueName != null)
                {
                    __localArgs = new XppPrePostArgs(this);
                    if (LACCRMEntityReport.preFindCRMUniqueName != null)
                    {
                        __localArgs.addArg("connectionId", EdtHelper.GetEdtStringTruncated(connectionId, "LACConnectionId"));
                        LACCRMEntityReport.preFindCRMUniqueName(__localArgs);
                        connectionId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("connectionId"));
                    }
                }
                // The lookup uses connectionId as received. Truncation to the LACConnectionId
                // width happens only afterwards.
                Dynamics.AX.Application.LACConnection lacConnection = Dynamics.AX.Application.LACConnection.find(Dynamics.AX.Application.ExtensibleEnumValues.LACConnectionType_LACCRMExtension_Values.CRM, connectionId);
                // This truncated value is used only as the argument passed back to the post
                // handler. It does not affect the lookup above.
                connectionId = EdtHelper.GetEdtStringTruncated(connectionId, "LACConnectionId");
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(lacConnection))
                {
                    CRMUniqueName = "";
                }
                else
                {
                    // The connection's InstanceName is the key for the CRM setup lookup.
                    Dynamics.AX.Application.LACCRMSetup lacCRMSetup = Dynamics.AX.Application.LACCRMSetup.find(lacConnection.InstanceName);
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(lacCRMSetup))
                    {
                        CRMUniqueName = "";
                    }
                    else
                    {
                        // Reached only when both records exist. An empty CRMUniqueName on the
                        // setup is returned as empty, the same as a missing record.
                        CRMUniqueName = lacCRMSetup.CRMUniqueName;
                    }
                }

                if (LACCRMEntityReport.postFindCRMUniqueName != null)
                {
                    __localArgs.setArg("connectionId", connectionId);
                    __localArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __localArgs.setReturnValue(CRMUniqueName);
                    LACCRMEntityReport.postFindCRMUniqueName(__localArgs);
                    connectionId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getArg("connectionId"));
                    CRMUniqueName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__localArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxTable_LACCRMEntityReport.xpp", "Dynamics.AX.Application.LACCRMEntityReport::findCRMUniqueName", 241);
            }

            return CRMUniqueName;
        }

        /// <summary>
        /// Per-session call-position stack for the static find chain. Session storage keyed by this
        /// type's handle and slot 1 keeps sessions from seeing each other's positions.
        /// </summary>
        public static System.Collections.Generic.Stack<int> findStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 1));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        /// <summary>
        /// Session-scoped stacks for the other three static chains use slots 2 to 4 of the same key
        /// scheme. Each slot must stay unique per stack, or two chains would share one stack.
        /// </summary>
        public static System.Collections.Generic.Stack<int> findAllSetupsWithoutParameterStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        public static System.Collections.Generic.Stack<int> findMachingParameterValuesStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 3));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 3), value);
            }
        }

        public static System.Collections.Generic.Stack<int> findReportStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 4));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.LACCRMEntityReport).TypeHandle.Value.ToInt64(), 4), value);
            }
        }

        /// <summary>
        /// Debugger-only view of extension data attached to this buffer. RootHidden shows its
        /// members inline instead of under a node.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.LACCRMEntityReport), this);

        /// <summary>
        /// Pre and post handler hooks, one pair per hookable method. They are null until outside
        /// code assigns them. Being static, a handler set here fires for every record and session
        /// that calls the method.
        /// </summary>
        public static XppPrePostDelegate preFind;

        public static XppPrePostDelegate postFind;

        public static XppPrePostDelegate preFindAllSetupsWithoutParameter;

        public static XppPrePostDelegate postFindAllSetupsWithoutParameter;

        public static XppPrePostDelegate preFindMachingParameterValues;

        public static XppPrePostDelegate postFindMachingParameterValues;

        public static XppPrePostDelegate preFindReport;

        public static XppPrePostDelegate postFindReport;

        public static XppPrePostDelegate preInsert;

        public static XppPrePostDelegate postInsert;

        public static XppPrePostDelegate preBuildLACArchiveForm;

        public static XppPrePostDelegate postBuildLACArchiveForm;

        public static XppPrePostDelegate preFindCreateArchiveForm;

        public static XppPrePostDelegate postFindCreateArchiveForm;

        public static XppPrePostDelegate preCreateParameter;

        public static XppPrePostDelegate postCreateParameter;

        public static XppPrePostDelegate preBuildRecordedParameters;

        public static XppPrePostDelegate postBuildRecordedParameters;

        public static XppPrePostDelegate preLACReport;

        public static XppPrePostDelegate postLACReport;

        public static XppPrePostDelegate preFieldExpression;

        public static XppPrePostDelegate postFieldExpression;

        public static XppPrePostDelegate preValidateConnections;

        public static XppPrePostDelegate postValidateConnections;

        public static XppPrePostDelegate preFindCRMUniqueName;

        public static XppPrePostDelegate postFindCRMUniqueName;

        /// <summary>
        /// Per-instance call-position stacks for the instance-method chains. Because they are not
        /// session-scoped, each buffer tracks its own chain state, and a fresh buffer starts with
        /// none.
        /// </summary>
        System.Collections.Generic.Stack<int> insertStack;

        System.Collections.Generic.Stack<int> buildLACArchiveFormStack;

        System.Collections.Generic.Stack<int> findCreateArchiveFormStack;

        System.Collections.Generic.Stack<int> createParameterStack;

        System.Collections.Generic.Stack<int> buildRecordedParametersStack;

        System.Collections.Generic.Stack<int> LACReportStack;

        System.Collections.Generic.Stack<int> fieldExpressionStack;

        System.Collections.Generic.Stack<int> validateConnectionsStack;

        System.Collections.Generic.Stack<int> findCRMUniqueNameStack;

        /// <summary>
        /// Walks registered extension delegates for each hookable method. The top of the caller's
        /// stack is the index of the next delegate to run. Each step calls that delegate and bumps
        /// the index, so when the delegate calls the method's next step the walk continues from
        /// there. When the index passes the end of the list, the Core method runs. Example: with
        /// two delegates, the call sequence is delegate 0, delegate 1, then Core.
        /// </summary>
        public class LACCRMEntityReportCoCHelper
        {
            /// <summary>
            /// Delegates in chain order for find. Every static chain calls its delegates without a
            /// type check, since there is no instance to compare.
            /// </summary>
            public static System.Collections.Generic.List<find_Delegate> findList = new System.Collections.Generic.List<find_Delegate>();

            /// <summary>
            /// The instance parameter is always null here. The decision rests only on the session
            /// stack and findList.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.LACCRMEntityReport chainFind(Dynamics.AX.Application.LACCRMEntityReport instance, System.Guid reportId, bool _forUpdate, bool _useDefaultReportId, bool _useDefaultForUpdate)
            {
                System.Collections.Generic.Stack<int> stack = LACCRMEntityReport.findStack;
                // A missing stack, a missing list or an empty stack means the call did not come
                // through find, so it goes straight to findCore.
                if (stack != null && LACCRMEntityReportCoCHelper.findList != null && stack.Count != 0)
                {
                    int i;
                    // Index below the list length means a delegate remains. Example: stack top 0
                    // with one delegate runs delegate 0 and leaves 1 on top, so a nested call
                    // reaches findCore.
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findList.Count)
                    {
                        find_Delegate next = LACCRMEntityReportCoCHelper.findList[i];
                        // Replaces the top with i + 1 before calling, so a re-entry from inside
                        // the delegate moves on instead of calling the same delegate again.
                        stack.Pop();
                        stack.Push(i + 1);
                        return next(reportId, _forUpdate);
                    }
                }
                // Reached once every delegate has been used, or when called outside the entry
                // point. The default flags are passed on, though findCore does not act on them.
                return LACCRMEntityReport.findCore(reportId, _forUpdate, _useDefaultReportId, _useDefaultForUpdate);
            }

            public static System.Collections.Generic.List<findAllSetupsWithoutParameter_Delegate> findAllSetupsWithoutParameterList = new System.Collections.Generic.List<findAllSetupsWithoutParameter_Delegate>();

            [System.Diagnostics.DebuggerHidden()]
            public static void chainFindAllSetupsWithoutParameter(Dynamics.AX.Application.LACCRMEntityReport instance, Microsoft.Dynamics.Ax.Xpp.Set matchingReports, string parmName)
            {
                System.Collections.Generic.Stack<int> stack = LACCRMEntityReport.findAllSetupsWithoutParameterStack;
                if (stack != null && LACCRMEntityReportCoCHelper.findAllSetupsWithoutParameterList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findAllSetupsWithoutParameterList.Count)
                    {
                        findAllSetupsWithoutParameter_Delegate next = LACCRMEntityReportCoCHelper.findAllSetupsWithoutParameterList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        next(matchingReports, parmName);
                        return;
                    }
                }
                LACCRMEntityReport.findAllSetupsWithoutParameterCore(matchingReports, parmName);
            }

            public static System.Collections.Generic.List<findMachingParameterValues_Delegate> findMachingParameterValuesList = new System.Collections.Generic.List<findMachingParameterValues_Delegate>();

            [System.Diagnostics.DebuggerHidden()]
            public static void chainFindMachingParameterValues(Dynamics.AX.Application.LACCRMEntityReport instance, Microsoft.Dynamics.Ax.Xpp.Set matchingReports, string parmName, string range)
            {
                System.Collections.Generic.Stack<int> stack = LACCRMEntityReport.findMachingParameterValuesStack;
                if (stack != null && LACCRMEntityReportCoCHelper.findMachingParameterValuesList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findMachingParameterValuesList.Count)
                    {
                        findMachingParameterValues_Delegate next = LACCRMEntityReportCoCHelper.findMachingParameterValuesList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        next(matchingReports, parmName, range);
                        return;
                    }
                }
                LACCRMEntityReport.findMachingParameterValuesCore(matchingReports, parmName, range);
            }

            public static System.Collections.Generic.List<findReport_Delegate> findReportList = new System.Collections.Generic.List<findReport_Delegate>();

            [System.Diagnostics.DebuggerHidden()]
            public static object[] chainFindReport(Dynamics.AX.Application.LACCRMEntityReport instance, Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
            {
                System.Collections.Generic.Stack<int> stack = LACCRMEntityReport.findReportStack;
                if (stack != null && LACCRMEntityReportCoCHelper.findReportList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findReportList.Count)
                    {
                        findReport_Delegate next = LACCRMEntityReportCoCHelper.findReportList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        return next(genericParameters);
                    }
                }
                return LACCRMEntityReport.findReportCore(genericParameters);
            }

            /// <summary>
            /// Delegates for insert in chain order. insertTypeList runs in parallel: entry i is the
            /// type that delegate i applies to.
            /// </summary>
            public static System.Collections.Generic.List<insert_Delegate> insertList = new System.Collections.Generic.List<insert_Delegate>();

            /// <summary>
            /// Types that insert delegates apply to, indexed like insertList. The two lists must
            /// stay the same length and order, or delegates are matched to the wrong types.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> insertTypeList = new System.Collections.Generic.List<System.Type>();

            /// <summary>
            /// Instance chain for insert. It is like the static chains, except delegates whose
            /// registered type is neither the instance's own type nor a base of it are skipped.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void chainInsert(Dynamics.AX.Application.LACCRMEntityReport instance)
            {
                // Reads the instance's own stack, so chain positions of different buffers never
                // interfere.
                System.Collections.Generic.Stack<int> stack = instance.insertStack;
                if (stack != null && LACCRMEntityReportCoCHelper.insertList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.insertList.Count)
                    {
                        // Scans forward from the current index to the first delegate whose type
                        // matches the instance exactly or as a base class. Example: an instance of
                        // a subclass of LACCRMEntityReport matches entries registered for
                        // LACCRMEntityReport.
                        while (i < LACCRMEntityReportCoCHelper.insertTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.insertTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.insertTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        // A matching delegate was found, so it runs and the stored index moves
                        // past it.
                        if (i < LACCRMEntityReportCoCHelper.insertList.Count)
                        {
                            insert_Delegate next = LACCRMEntityReportCoCHelper.insertList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance);
                            return;
                        }
                        // No delegate applies. Storing the scanned-to index records that the list
                        // is used up for this call before falling through to insertCore.
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                instance.insertCore();
            }

            public static System.Collections.Generic.List<buildLACArchiveForm_Delegate> buildLACArchiveFormList = new System.Collections.Generic.List<buildLACArchiveForm_Delegate>();

            public static System.Collections.Generic.List<System.Type> buildLACArchiveFormTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static LACArchiveForms chainBuildLACArchiveForm(Dynamics.AX.Application.LACCRMEntityReport instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.buildLACArchiveFormStack;
                if (stack != null && LACCRMEntityReportCoCHelper.buildLACArchiveFormList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.buildLACArchiveFormList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.buildLACArchiveFormTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.buildLACArchiveFormTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.buildLACArchiveFormTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.buildLACArchiveFormList.Count)
                        {
                            buildLACArchiveForm_Delegate next = LACCRMEntityReportCoCHelper.buildLACArchiveFormList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.buildLACArchiveFormCore();
            }

            public static System.Collections.Generic.List<findCreateArchiveForm_Delegate> findCreateArchiveFormList = new System.Collections.Generic.List<findCreateArchiveForm_Delegate>();

            public static System.Collections.Generic.List<System.Type> findCreateArchiveFormTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static LACArchiveForms chainFindCreateArchiveForm(Dynamics.AX.Application.LACCRMEntityReport instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.findCreateArchiveFormStack;
                if (stack != null && LACCRMEntityReportCoCHelper.findCreateArchiveFormList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findCreateArchiveFormList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.findCreateArchiveFormTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.findCreateArchiveFormTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.findCreateArchiveFormTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.findCreateArchiveFormList.Count)
                        {
                            findCreateArchiveForm_Delegate next = LACCRMEntityReportCoCHelper.findCreateArchiveFormList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.findCreateArchiveFormCore();
            }

            public static System.Collections.Generic.List<createParameter_Delegate> createParameterList = new System.Collections.Generic.List<createParameter_Delegate>();

            public static System.Collections.Generic.List<System.Type> createParameterTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static void chainCreateParameter(Dynamics.AX.Application.LACCRMEntityReport instance, string parmName, string value)
            {
                System.Collections.Generic.Stack<int> stack = instance.createParameterStack;
                if (stack != null && LACCRMEntityReportCoCHelper.createParameterList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.createParameterList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.createParameterTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.createParameterTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.createParameterTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.createParameterList.Count)
                        {
                            createParameter_Delegate next = LACCRMEntityReportCoCHelper.createParameterList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, parmName, value);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                instance.createParameterCore(parmName, value);
            }

            public static System.Collections.Generic.List<buildRecordedParameters_Delegate> buildRecordedParametersList = new System.Collections.Generic.List<buildRecordedParameters_Delegate>();

            public static System.Collections.Generic.List<System.Type> buildRecordedParametersTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static void chainBuildRecordedParameters(Dynamics.AX.Application.LACCRMEntityReport instance, Microsoft.Dynamics.Ax.Xpp.Map genericParameters)
            {
                System.Collections.Generic.Stack<int> stack = instance.buildRecordedParametersStack;
                if (stack != null && LACCRMEntityReportCoCHelper.buildRecordedParametersList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.buildRecordedParametersList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.buildRecordedParametersTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.buildRecordedParametersTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.buildRecordedParametersTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.buildRecordedParametersList.Count)
                        {
                            buildRecordedParameters_Delegate next = LACCRMEntityReportCoCHelper.buildRecordedParametersList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, genericParameters);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                instance.buildRecordedParametersCore(genericParameters);
            }

            public static System.Collections.Generic.List<LACReport_Delegate> LACReportList = new System.Collections.Generic.List<LACReport_Delegate>();

            public static System.Collections.Generic.List<System.Type> LACReportTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static LACReport chainLACReport(Dynamics.AX.Application.LACCRMEntityReport instance, bool _forupdate, bool _useDefaultForUpdate)
            {
                System.Collections.Generic.Stack<int> stack = instance.LACReportStack;
                if (stack != null && LACCRMEntityReportCoCHelper.LACReportList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.LACReportList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.LACReportTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.LACReportTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.LACReportTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.LACReportList.Count)
                        {
                            LACReport_Delegate next = LACCRMEntityReportCoCHelper.LACReportList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, _forupdate);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.LACReportCore(_forupdate, _useDefaultForUpdate);
            }

            public static System.Collections.Generic.List<fieldExpression_Delegate> fieldExpressionList = new System.Collections.Generic.List<fieldExpression_Delegate>();

            public static System.Collections.Generic.List<System.Type> fieldExpressionTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static LACFieldsWithExpression chainFieldExpression(Dynamics.AX.Application.LACCRMEntityReport instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.fieldExpressionStack;
                if (stack != null && LACCRMEntityReportCoCHelper.fieldExpressionList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.fieldExpressionList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.fieldExpressionTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.fieldExpressionTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.fieldExpressionTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.fieldExpressionList.Count)
                        {
                            fieldExpression_Delegate next = LACCRMEntityReportCoCHelper.fieldExpressionList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.fieldExpressionCore();
            }

            public static System.Collections.Generic.List<validateConnections_Delegate> validateConnectionsList = new System.Collections.Generic.List<validateConnections_Delegate>();

            public static System.Collections.Generic.List<System.Type> validateConnectionsTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static string chainValidateConnections(Dynamics.AX.Application.LACCRMEntityReport instance, string uniqueCRMName)
            {
                System.Collections.Generic.Stack<int> stack = instance.validateConnectionsStack;
                if (stack != null && LACCRMEntityReportCoCHelper.validateConnectionsList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.validateConnectionsList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.validateConnectionsTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.validateConnectionsTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.validateConnectionsTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.validateConnectionsList.Count)
                        {
                            validateConnections_Delegate next = LACCRMEntityReportCoCHelper.validateConnectionsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, uniqueCRMName);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.validateConnectionsCore(uniqueCRMName);
            }

            public static System.Collections.Generic.List<findCRMUniqueName_Delegate> findCRMUniqueNameList = new System.Collections.Generic.List<findCRMUniqueName_Delegate>();

            public static System.Collections.Generic.List<System.Type> findCRMUniqueNameTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static string chainFindCRMUniqueName(Dynamics.AX.Application.LACCRMEntityReport instance, string connectionId)
            {
                System.Collections.Generic.Stack<int> stack = instance.findCRMUniqueNameStack;
                if (stack != null && LACCRMEntityReportCoCHelper.findCRMUniqueNameList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < LACCRMEntityReportCoCHelper.findCRMUniqueNameList.Count)
                    {
                        while (i < LACCRMEntityReportCoCHelper.findCRMUniqueNameTypeList.Count)
                        {
                            if (instance.GetType().Equals(LACCRMEntityReportCoCHelper.findCRMUniqueNameTypeList[i]) || instance.GetType().IsSubclassOf(LACCRMEntityReportCoCHelper.findCRMUniqueNameTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LACCRMEntityReportCoCHelper.findCRMUniqueNameList.Count)
                        {
                            findCRMUniqueName_Delegate next = LACCRMEntityReportCoCHelper.findCRMUniqueNameList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, connectionId);
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                return instance.findCRMUniqueNameCore(connectionId);
            }

        }

        /// <summary>
        /// Debugger proxy that shows the fields by name through GetDebuggerDisplay, and writes them
        /// through SetNullableFieldValue. Values are nullable so a field without a value shows as
        /// null instead of raising a cast error.
        /// </summary>
        public class LACCRMEntityReportDebuggerProxy
        {
            private Dynamics.AX.Application.LACCRMEntityReport debuggedObject;

            public LACCRMEntityReportDebuggerProxy(Dynamics.AX.Application.LACCRMEntityReport debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ReportName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ReportName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReportName", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? Recording
            {
                get
                {
                    // A null display value becomes an empty NoYes?. Otherwise the boxed value is
                    // unboxed as int before the enum cast, which requires the boxed value to be an
                    // int. The same pattern is used for every NoYes field.
                    return this.debuggedObject.GetDebuggerDisplay("Recording") == null ? new Microsoft.Dynamics.Ax.Xpp.NoYes?() : (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)this.debuggedObject.GetDebuggerDisplay("Recording");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Recording", value);
                }
            }

            public System.Guid? Id
            {
                get
                {
                    return (System.Guid?)this.debuggedObject.GetDebuggerDisplay("Id");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Id", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DisplayMessageWhenDone
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("DisplayMessageWhenDone") == null ? new Microsoft.Dynamics.Ax.Xpp.NoYes?() : (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)this.debuggedObject.GetDebuggerDisplay("DisplayMessageWhenDone");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DisplayMessageWhenDone", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? RegisterEmailInCRM
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("RegisterEmailInCRM") == null ? new Microsoft.Dynamics.Ax.Xpp.NoYes?() : (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)this.debuggedObject.GetDebuggerDisplay("RegisterEmailInCRM");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("RegisterEmailInCRM", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? SendEmailFromCRM
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("SendEmailFromCRM") == null ? new Microsoft.Dynamics.Ax.Xpp.NoYes?() : (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)this.debuggedObject.GetDebuggerDisplay("SendEmailFromCRM");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SendEmailFromCRM", value);
                }
            }

            public object[] PredefinedDestination
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("PredefinedDestination");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PredefinedDestination", value);
                }
            }

            public object[] FieldValues
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("FieldValues");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FieldValues", value);
                }
            }

            public string CRMConnectionId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("CRMConnectionId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("CRMConnectionId", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? Active
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("Active") == null ? new Microsoft.Dynamics.Ax.Xpp.NoYes?() : (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)this.debuggedObject.GetDebuggerDisplay("Active");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Active", value);
                }
            }

            /// <summary>
            /// Extra debugger nodes showing the buffer's system fields and extension fields.
            /// </summary>
            public object Base_Fields => new global::Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);

            public object Extension_Fields => new global::Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
        }

        /// <summary>
        /// Signatures for chain delegates. Those for instance methods take the record as _instance
        /// first. Those for static methods (find, findAllSetupsWithoutParameter,
        /// findMachingParameterValues and findReport) take only the arguments.
        /// </summary>
        public delegate LACReport LACReport_Delegate(LACCRMEntityReport _instance, bool _forupdate);

        public delegate LACArchiveForms buildLACArchiveForm_Delegate(LACCRMEntityReport _instance);

        public delegate void buildRecordedParameters_Delegate(LACCRMEntityReport _instance, Microsoft.Dynamics.Ax.Xpp.Map genericParameters);

        public delegate void createParameter_Delegate(LACCRMEntityReport _instance, string parmName, string value);

        public delegate LACFieldsWithExpression fieldExpression_Delegate(LACCRMEntityReport _instance);

        /// <summary>
        /// Static find delegate: it gets reportId and _forUpdate but not the _useDefault flags,
        /// which only the entry point and findCore receive.
        /// </summary>
        public delegate LACCRMEntityReport find_Delegate(System.Guid reportId, bool _forUpdate);

        public delegate void findAllSetupsWithoutParameter_Delegate(Microsoft.Dynamics.Ax.Xpp.Set matchingReports, string parmName);

        public delegate string findCRMUniqueName_Delegate(LACCRMEntityReport _instance, string connectionId);

        public delegate LACArchiveForms findCreateArchiveForm_Delegate(LACCRMEntityReport _instance);

        public delegate void findMachingParameterValues_Delegate(Microsoft.Dynamics.Ax.Xpp.Set matchingReports, string parmName, string range);

        public delegate object[] findReport_Delegate(Microsoft.Dynamics.Ax.Xpp.Map genericParameters);

        public delegate void insert_Delegate(LACCRMEntityReport _instance);

        public delegate string validateConnections_Delegate(LACCRMEntityReport _instance, string uniqueCRMName);
    }
}
