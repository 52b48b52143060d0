/*
 * Wraps one record of the LACCRMInstancesTmp table as a typed object over Common, with properties
 * that read and write fields through field IDs the static constructor resolves once from their
 * names. initFromJsonObject loads those fields from a JObject: it pushes a chain position onto a
 * per-record stack and hands control to LACCRMInstancesTmpCoCHelper. The helper runs the
 * registered extension delegates that match the record's type, then falls through to
 * initFromJsonObjectCore, which does the assignments. The core method is bracketed by enter and
 * exit trace events and lets optional pre and post handlers see and replace the JObject argument.
 */
using System;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using DA = Microsoft.Dynamics.AX.DataAccess;
using System.Diagnostics;
using KERNEL = Microsoft.Dynamics.AX.DataAccess.Kernel;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(LACCRMInstancesTmp.LACCRMInstancesTmpDebuggerProxy))]
    public class LACCRMInstancesTmp : Common
    {
        /// <summary>
        /// Passed to both trace events as the source location, paired with the method name below,
        /// so enter and exit entries for initFromJsonObject can be matched.
        /// </summary>
        private const string SourcePath = "xppSource://Source/LACCE\\AxTable_LACCRMInstancesTmp.xpp";
        private const string InitFromJsonObjectMethodName = "Dynamics.AX.Application.LACCRMInstancesTmp::initFromJsonObject";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMInstancesTmpId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Id_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UniqueName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UrlName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FriendlyName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_State_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Version_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Url_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApiUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LastUpdated_ID;

        /// <summary>
        /// Static, so a handler attached here fires for every record of this table, not just one
        /// instance.
        /// </summary>
        public static XppPrePostDelegate preInitFromJsonObjectHandler;
        public static XppPrePostDelegate postInitFromJsonObjectHandler;
        /// <summary>
        /// Holds one chain position per active initFromJsonObject call on this record, so a nested
        /// call on the same record gets its own fresh position instead of overwriting the outer
        /// one.
        /// </summary>
        private Stack<int> initFromJsonObjectChainStack;

        /// <summary>
        /// The parameterless constructor binds the record to this table's ID, which the static
        /// constructor has already resolved by then.
        /// </summary>
        public LACCRMInstancesTmp() : base(__k_LACCRMInstancesTmpId)
        {
        }

        /// <summary>
        /// Every field ID is looked up by name at type initialization, so the property accessors
        /// never resolve names at run time.
        /// </summary>
        static LACCRMInstancesTmp()
        {
            try
            {
                __k_LACCRMInstancesTmpId = PredefinedFunctions.Tablename2id("LACCRMInstancesTmp");
                __k_Id_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "Id");
                __k_UniqueName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "UniqueName");
                __k_UrlName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "UrlName");
                __k_FriendlyName_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "FriendlyName");
                __k_State_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "State");
                __k_Version_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "Version");
                __k_Url_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "Url");
                __k_ApiUrl_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "ApiUrl");
                __k_LastUpdated_ID = PredefinedFunctions.Fieldname2id(__k_LACCRMInstancesTmpId, "LastUpdated");
            }
            catch (Exception ex)
            {
                // A failure on any single name aborts type initialization, so the type is unusable
                // rather than left with some IDs unset.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Lets the record be built against another table ID, for callers that supply their own.
        /// </summary>
        public LACCRMInstancesTmp(int tableId) : base(tableId)
        {
        }

        public LACCRMInstancesTmp(KERNEL.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Returns a fresh record of this same type, for base-class code that must create records
        /// without knowing the concrete class.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACCRMInstancesTmp();
        }

        public Guid Id
        {
            // Field returns object, so the cast fails if the stored value is not a Guid; the other
            // accessors follow the same pattern with their own types.
            get { return (Guid)base.Field(__k_Id_ID); }
            set { base.FieldSet(value, __k_Id_ID); }
        }

        public string UniqueName
        {
            get { return (string)base.Field(__k_UniqueName_ID); }
            set { base.FieldSet(value, __k_UniqueName_ID); }
        }

        public string UrlName
        {
            get { return (string)base.Field(__k_UrlName_ID); }
            set { base.FieldSet(value, __k_UrlName_ID); }
        }

        public string FriendlyName
        {
            get { return (string)base.Field(__k_FriendlyName_ID); }
            set { base.FieldSet(value, __k_FriendlyName_ID); }
        }

        public int State
        {
            get { return (int)base.Field(__k_State_ID); }
            set { base.FieldSet(value, __k_State_ID); }
        }

        public string Version
        {
            get { return (string)base.Field(__k_Version_ID); }
            set { base.FieldSet(value, __k_Version_ID); }
        }

        public string Url
        {
            get { return (string)base.Field(__k_Url_ID); }
            set { base.FieldSet(value, __k_Url_ID); }
        }

        public string ApiUrl
        {
            get { return (string)base.Field(__k_ApiUrl_ID); }
            set { base.FieldSet(value, __k_ApiUrl_ID); }
        }

        /// <summary>
        /// Stored as the platform utcdatetime type rather than System.DateTime.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime LastUpdated
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)base.Field(__k_LastUpdated_ID); }
            set { base.FieldSet(value, __k_LastUpdated_ID); }
        }

        /// <summary>
        /// Returns the table ID resolved in the static constructor, not a value read from the
        /// cursor.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_LACCRMInstancesTmpId;
        }

        /// <summary>
        /// When the base call returns something other than exactly Common, the mapped table record
        /// is cast to this type; a plain Common yields a new record with a null cursor instead of
        /// null.
        /// </summary>
        private static LACCRMInstancesTmp FromCommon(Common record)
        {
            LACCRMInstancesTmp result;
            if (record.GetType() != typeof(Common))
            {
                result = (LACCRMInstancesTmp)record.GetMapTable();
            }
            else
            {
                result = new LACCRMInstancesTmp();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// Returns the record as it was when last read, typed as LACCRMInstancesTmp.
        /// </summary>
        public LACCRMInstancesTmp orig()
        {
            return FromCommon(base.orig());
        }

        public LACCRMInstancesTmp data()
        {
            return FromCommon(base.data());
        }

        /// <summary>
        /// Copies the field values of source into this record through the base method, then returns
        /// the result typed.
        /// </summary>
        public LACCRMInstancesTmp data(Common source)
        {
            return FromCommon(base.data(source));
        }

        /// <summary>
        /// Entry point for loading from JSON; any extension chain runs first and the core
        /// assignments only when the chain reaches its end.
        /// </summary>
        [DebuggerHidden]
        public virtual void initFromJsonObject([System.Runtime.InteropServices.In] Newtonsoft.Json.Linq.JObject _jObject)
        {
            try
            {
                // The stack is created lazily, so records that never load JSON carry none.
                if (initFromJsonObjectChainStack == null)
                {
                    initFromJsonObjectChainStack = new Stack<int>();
                }
                // Position 0 makes the helper start its search at the first registered extension.
                initFromJsonObjectChainStack.Push(0);
                LACCRMInstancesTmpCoCHelper.InvokeInitFromJsonObject(this, _jObject);
            }
            finally
            {
                // Pops in finally so a throwing extension or handler still leaves the stack at the
                // depth it had before this call.
                initFromJsonObjectChainStack.Pop();
            }
        }

        /// <summary>
        /// Does the actual field assignment; it is reached through the helper once no further
        /// matching extension remains.
        /// </summary>
        public void initFromJsonObjectCore([System.Runtime.InteropServices.In] Newtonsoft.Json.Linq.JObject _jObject)
        {
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, InitFromJsonObjectMethodName, 18u);
                // args is built when either handler exists, so the post branch below can use it
                // even if no pre handler ran.
                if (preInitFromJsonObjectHandler != null || postInitFromJsonObjectHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preInitFromJsonObjectHandler != null)
                    {
                        args.addArg("_jObject", _jObject);
                        preInitFromJsonObjectHandler.Invoke(args);
                        // Reads the argument back so a pre handler that swapped the JObject
                        // changes what gets parsed below.
                        _jObject = (Newtonsoft.Json.Linq.JObject)args.getArg("_jObject");
                    }
                }

                // A new handler is created on each call, so nothing is carried over between loads.
                LACCRMJsonHandler jsonHandler = new LACCRMJsonHandler();
                // Each field goes to the handler with its JSON key and its current value, and the
                // result is cast back to the property's type; what comes back for an absent key is
                // decided inside LACCRMJsonHandler.
                Id = CastHelper.ObjectToGuid(jsonHandler.Set(_jObject, "Id", Id));
                UniqueName = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "UniqueName", UniqueName));
                UrlName = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "UrlName", UrlName));
                FriendlyName = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "FriendlyName", FriendlyName));
                // State is an int field, so the result is converted with ObjectToInt, not as a
                // string.
                State = CastHelper.ObjectToInt(jsonHandler.Set(_jObject, "State", State));
                Version = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "Version", Version));
                Url = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "Url", Url));
                ApiUrl = CastHelper.ObjectToString(jsonHandler.Set(_jObject, "ApiUrl", ApiUrl));
                // Converted with ObjectToDateTime and assigned to the utcdatetime property.
                LastUpdated = CastHelper.ObjectToDateTime(jsonHandler.Set(_jObject, "LastUpdated", LastUpdated));

                if (postInitFromJsonObjectHandler != null)
                {
                    // The post handler sees the argument as it was parsed and is told it runs
                    // after the body.
                    args.setArg("_jObject", _jObject);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitFromJsonObjectHandler.Invoke(args);
                    _jObject = (Newtonsoft.Json.Linq.JObject)args.getArg("_jObject");
                }
            }
            finally
            {
                // Runs in finally, so the exit trace pairs with the enter trace even when parsing
                // or a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, InitFromJsonObjectMethodName, 18u);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMInstancesTmp), this); }
        }

        /// <summary>
        /// Drives the chain of extension delegates for initFromJsonObject; the two static lists are
        /// read by index together, with entry i of the type list giving the record type that
        /// delegate i applies to.
        /// </summary>
        public class LACCRMInstancesTmpCoCHelper
        {
            public static List<InitFromJsonObjectDelegate> initFromJsonObjectList = new List<InitFromJsonObjectDelegate>();
            public static List<Type> initFromJsonObjectTypeList = new List<Type>();

            [DebuggerHidden]
            public static void InvokeInitFromJsonObject(LACCRMInstancesTmp instance, Newtonsoft.Json.Linq.JObject jObject)
            {
                // The chain position lives on the record, not here, so concurrent chains on
                // different records keep separate positions.
                Stack<int> chainStack = instance.initFromJsonObjectChainStack;
                if (chainStack != null && initFromJsonObjectList != null && chainStack.Count != 0)
                {
                    // Peek, not Pop, leaves the outer initFromJsonObject call owning the slot it
                    // pushed.
                    int index = chainStack.Peek();
                    if (index < initFromJsonObjectList.Count)
                    {
                        // Skips delegates registered for unrelated types, stopping at the first
                        // whose type is the record's type or a base of it; example: types [A,
                        // LACCRMInstancesTmp] with A unrelated, position 0 fails on A and stops at
                        // 1.
                        while (index < initFromJsonObjectTypeList.Count)
                        {
                            Type instanceType = instance.GetType();
                            if (instanceType.Equals(initFromJsonObjectTypeList[index]) || instanceType.IsSubclassOf(initFromJsonObjectTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }

                        // In that example the top of the stack becomes 2 and delegate 1 runs;
                        // re-entering this method on the same record then peeks 2, which is not
                        // below a count of 2, so the core method runs.
                        if (index < initFromJsonObjectList.Count)
                        {
                            InitFromJsonObjectDelegate extension = initFromJsonObjectList[index];
                            // The position is advanced before invoking, so a re-entry from inside
                            // the delegate resumes after it instead of running it again.
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            extension.Invoke(instance, jObject);
                            return;
                        }

                        // No match was found, so the stored position moves past the scanned
                        // entries before the core method runs.
                        chainStack.Pop();
                        chainStack.Push(index);
                    }
                }
                // Reached when there is no stack, no list, an empty stack or no remaining matching
                // delegate.
                instance.initFromJsonObjectCore(jObject);
            }
        }

        /// <summary>
        /// Shown by the debugger in place of the record because of the attribute on the class,
        /// exposing each field by name.
        /// </summary>
        public class LACCRMInstancesTmpDebuggerProxy
        {
            private LACCRMInstancesTmp debuggedObject;

            public LACCRMInstancesTmpDebuggerProxy(LACCRMInstancesTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            /// <summary>
            /// Nullable types let the debugger show a field that has no value instead of failing on
            /// the cast.
            /// </summary>
            public Guid? Id
            {
                get { return (Guid?)debuggedObject.GetDebuggerDisplay("Id"); }
                set { debuggedObject.SetNullableFieldValue("Id", value); }
            }

            public string UniqueName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("UniqueName"); }
                set { debuggedObject.SetNullableFieldValue("UniqueName", value); }
            }

            public string UrlName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("UrlName"); }
                set { debuggedObject.SetNullableFieldValue("UrlName", value); }
            }

            public string FriendlyName
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("FriendlyName"); }
                set { debuggedObject.SetNullableFieldValue("FriendlyName", value); }
            }

            public int? State
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("State"); }
                set { debuggedObject.SetNullableFieldValue("State", value); }
            }

            public string Version
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("Version"); }
                set { debuggedObject.SetNullableFieldValue("Version", value); }
            }

            public string Url
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("Url"); }
                set { debuggedObject.SetNullableFieldValue("Url", value); }
            }

            public string ApiUrl
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("ApiUrl"); }
                set { debuggedObject.SetNullableFieldValue("ApiUrl", value); }
            }

            public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime? LastUpdated
            {
                get { return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime?)debuggedObject.GetDebuggerDisplay("LastUpdated"); }
                set { debuggedObject.SetNullableFieldValue("LastUpdated", value); }
            }

            /// <summary>
            /// Groups the record's system fields into a separate expandable node in the debugger.
            /// </summary>
            public object Base_Fields
            {
                get { return new TableSystemFields(debuggedObject); }
            }

            public object Extension_Fields
            {
                get { return new TableExtensionFields(debuggedObject); }
            }
        }

        /// <summary>
        /// Signature of an extension registered with the helper; it gets the record and the JObject
        /// being loaded.
        /// </summary>
        public delegate void InitFromJsonObjectDelegate(LACCRMInstancesTmp record, Newtonsoft.Json.Linq.JObject jObject);
    }
}
