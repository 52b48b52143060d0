/*
 * Holds the serialization-facing members of the response object: accessor methods and their Core
 * bodies for several list fields and the company id, session-wide call stacks, a debugger view of
 * extensions, a deserialization hook and one DataContract property per data member. Each public
 * accessor picks either the caller's argument or the current field, records its nesting on a
 * per-member depth stack, and hands the value to the CoC helper. A Core method runs any registered
 * pre-handler, stores the value in the field, then lets a post-handler rewrite the result. The
 * __k_ properties route serializer reads and writes through the accessors and convert between Xpp
 * Arrays and List<object>.
 */
#pragma warning disable 1591
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;

    public partial class LACCRMReportExecuteResponse : XppObjectBase
    {
        /// <summary>
        /// Stores the incoming docu type array in the docuTypeList field and returns it, with
        /// optional pre- and post-handlers around the assignment. A pre-handler can swap the array
        /// before it is stored. A post-handler runs after the store, so it can change only what
        /// this call returns, never the field. For example, if a post-handler sets the return value
        /// to array B while the field was set to array A, the caller gets B and docuTypeList still
        /// holds A.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public global::Microsoft.Dynamics.Ax.Xpp.Array DocuTypeListCore([In] global::Microsoft.Dynamics.Ax.Xpp.Array _docuTypeList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            // Stays default unless at least one handler is registered, so calls with no handlers
            // allocate no argument object.
            XppPrePostArgs __pars = default(XppPrePostArgs);
            global::Microsoft.Dynamics.Ax.Xpp.Array __result;
            try
            {
                // Writes the enter trace event inside the try so that the finally below always
                // writes the matching exit event, even when a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::DocuTypeList", 698);
                // The args object is built when either handler exists, because the post-handler
                // block needs it even if no pre-handler ran.
                if (DocuTypeListPreHandler != null || DocuTypeListPostHandler != null)
                {
                    __pars = new XppPrePostArgs(this);
                    if (DocuTypeListPreHandler != null)
                    {
                        __pars.addArg(@"_docuTypeList", _docuTypeList);
                        DocuTypeListPreHandler(__pars);
                        // Reads the argument back after the pre-handler, since the handler may
                        // have replaced it through the args object; the cast fails if the handler
                        // put in something that is not an Xpp Array.
                        _docuTypeList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_docuTypeList");
                    }
                }

                // The field is set here, before any post-handler, so the stored value is fixed by
                // the caller and pre-handler alone.
                docuTypeList = _docuTypeList;
                __result = docuTypeList;
                if (DocuTypeListPostHandler != null)
                {
                    // __pars is set here only when DocuTypeListPostHandler is not null, and a
                    // non-null DocuTypeListPostHandler also made the block above create __pars, so
                    // this never runs on a null __pars.
                    __pars.setArg(@"_docuTypeList", _docuTypeList);
                    __pars.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pars.setReturnValue(__result);
                    DocuTypeListPostHandler(__pars);
                    _docuTypeList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_docuTypeList");
                    // The post-handler's return value replaces the result, which is why the method
                    // returns __result and not the field.
                    __result = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getReturnValue();
                }
            }
            finally
            {
                // Exit trace uses the same source path, method name and position as the enter
                // event so the two can be paired.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::DocuTypeList", 698);
            }

            return __result;
        }

        /// <summary>
        /// Entry point for the PreviewFormatList data member. When useFieldValue is true the
        /// caller's argument is ignored and the current field value is forwarded instead. Only with
        /// useFieldValue false does the passed array reach the helper. Example:
        /// PreviewFormatList(x, true) forwards this.previewFormatList, not x.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"PreviewFormatList")]
        [DataCollectionAttribute(Types.Class, "LACCRMList")]
        public virtual global::Microsoft.Dynamics.Ax.Xpp.Array PreviewFormatList([In] global::Microsoft.Dynamics.Ax.Xpp.Array _previewFormatList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            if (useFieldValue)
            {
                _previewFormatList = this.previewFormatList;
            }

        try
        {
        // The depth stack is created on first use, so a fresh or newly deserialized object needs
        // no setup before its first call.
        if (PreviewFormatListDepth == null)
        {
        PreviewFormatListDepth = new global::System.Collections.Generic.Stack<int>();
        }

        // Pushes one entry for each call in progress, so the stack count equals how deeply this
        // accessor is nested at this moment.
        PreviewFormatListDepth.Push(0);
        // The helper gets both the chosen value and the flag, so it can still tell whether the
        // value came from the field.
        return LACCRMReportExecuteResponseCoCHelper.PreviewFormatList(this, _previewFormatList, useFieldValue);
        }
        finally
        {
        // The pop sits in finally so the stack stays balanced when the helper throws; without it a
        // failed call would leave a stale entry and every later depth reading would be one too
        // high.
        PreviewFormatListDepth.Pop();
        }
        }

        /// <summary>
        /// Same flow as the docu type Core method, applied to previewFormatList: trace enter,
        /// optional pre-handler swap, field store, optional post-handler that may replace only the
        /// returned array, trace exit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public global::Microsoft.Dynamics.Ax.Xpp.Array PreviewFormatListCore([In] global::Microsoft.Dynamics.Ax.Xpp.Array _previewFormatList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            XppPrePostArgs __pars = default(XppPrePostArgs);
            global::Microsoft.Dynamics.Ax.Xpp.Array __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::PreviewFormatList", 709);
                if (PreviewFormatListPreHandler != null || PreviewFormatListPostHandler != null)
                {
                    __pars = new XppPrePostArgs(this);
                    if (PreviewFormatListPreHandler != null)
                    {
                        __pars.addArg(@"_previewFormatList", _previewFormatList);
                        PreviewFormatListPreHandler(__pars);
                        _previewFormatList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_previewFormatList");
                    }
                }

                // Assigning before the post-handler means the handler sees the stored array as the
                // return value it may override.
                previewFormatList = _previewFormatList;
                __result = previewFormatList;
                if (PreviewFormatListPostHandler != null)
                {
                    __pars.setArg(@"_previewFormatList", _previewFormatList);
                    __pars.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pars.setReturnValue(__result);
                    PreviewFormatListPostHandler(__pars);
                    _previewFormatList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_previewFormatList");
                    __result = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::PreviewFormatList", 709);
            }

            return __result;
        }

        /// <summary>
        /// Language list accessor that follows the preview format pattern. It picks the field or
        /// the argument by useFieldValue, tracks nesting on LanguageListDepth and forwards the call
        /// to the CoC helper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"LanguageList")]
        [DataCollectionAttribute(Types.Class, "LACCRMList")]
        public virtual global::Microsoft.Dynamics.Ax.Xpp.Array LanguageList([In] global::Microsoft.Dynamics.Ax.Xpp.Array _languageList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            if (useFieldValue)
            {
                _languageList = this.languageList;
            }

        try
        {
        if (LanguageListDepth == null)
        {
        LanguageListDepth = new global::System.Collections.Generic.Stack<int>();
        }

        LanguageListDepth.Push(0);
        return LACCRMReportExecuteResponseCoCHelper.LanguageList(this, _languageList, useFieldValue);
        }
        finally
        {
        LanguageListDepth.Pop();
        }
        }

        /// <summary>
        /// Stores the language list array with pre- and post-handler hooks. As with the other Core
        /// methods, only the pre-handler can affect what is kept in languageList.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public global::Microsoft.Dynamics.Ax.Xpp.Array LanguageListCore([In] global::Microsoft.Dynamics.Ax.Xpp.Array _languageList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            XppPrePostArgs __pars = default(XppPrePostArgs);
            global::Microsoft.Dynamics.Ax.Xpp.Array __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::LanguageList", 720);
                if (LanguageListPreHandler != null || LanguageListPostHandler != null)
                {
                    __pars = new XppPrePostArgs(this);
                    if (LanguageListPreHandler != null)
                    {
                        __pars.addArg(@"_languageList", _languageList);
                        LanguageListPreHandler(__pars);
                        _languageList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_languageList");
                    }
                }

                languageList = _languageList;
                __result = languageList;
                if (LanguageListPostHandler != null)
                {
                    __pars.setArg(@"_languageList", _languageList);
                    __pars.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pars.setReturnValue(__result);
                    LanguageListPostHandler(__pars);
                    _languageList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_languageList");
                    __result = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::LanguageList", 720);
            }

            return __result;
        }

        /// <summary>
        /// Company id accessor. With useFieldValue true it forwards the stored companyId in place
        /// of the argument, and LanguageList, PreviewFormatList and ResultList choose their value
        /// the same way. The string is not cut to length here; that happens in CompanyIdCore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"CompanyId")]
        public virtual string CompanyId([In] string _companyId, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            if (useFieldValue)
            {
                _companyId = this.companyId;
            }

        try
        {
        if (CompanyIdDepth == null)
        {
        CompanyIdDepth = new global::System.Collections.Generic.Stack<int>();
        }

        CompanyIdDepth.Push(0);
        return LACCRMReportExecuteResponseCoCHelper.CompanyId(this, _companyId, useFieldValue);
        }
        finally
        {
        CompanyIdDepth.Pop();
        }
        }

        /// <summary>
        /// Stores the company id after cutting it to the length allowed for CompanyId, with pre-
        /// and post-handler hooks. Example: if CompanyId allowed four characters, "ABCDE" would be
        /// stored and returned as "ABCD". A post-handler's return value is not cut again, so it can
        /// hand the caller a longer string than the field holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string CompanyIdCore([In] string _companyId, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            XppPrePostArgs __pars = default(XppPrePostArgs);
            string __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::CompanyId", 730);
                if (CompanyIdPreHandler != null || CompanyIdPostHandler != null)
                {
                    __pars = new XppPrePostArgs(this);
                    if (CompanyIdPreHandler != null)
                    {
                        // The pre-handler sees the already truncated value, so it works with what
                        // would actually be stored.
                        __pars.addArg(@"_companyId", EdtHelper.GetEdtStringTruncated(_companyId, @"CompanyId"));
                        CompanyIdPreHandler(__pars);
                        // Whatever the pre-handler put back is turned into a string here; the
                        // truncation below then caps it again, so a handler cannot push a longer
                        // value into the field.
                        _companyId = CastHelper.ObjectToString(__pars.getArg(@"_companyId"));
                    }
                }

                // Truncates the working value, so the post-handler is given the same length-capped
                // argument that was stored.
                _companyId = EdtHelper.GetEdtStringTruncated(_companyId, @"CompanyId");
                companyId = EdtHelper.GetEdtStringTruncated(_companyId, @"CompanyId");
                __result = companyId;
                if (CompanyIdPostHandler != null)
                {
                    __pars.setArg(@"_companyId", _companyId);
                    __pars.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pars.setReturnValue(__result);
                    CompanyIdPostHandler(__pars);
                    _companyId = CastHelper.ObjectToString(__pars.getArg(@"_companyId"));
                    // The post-handler's return value is converted to a string but not truncated
                    // before it is returned.
                    __result = CastHelper.ObjectToString(__pars.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::CompanyId", 730);
            }

            return __result;
        }

        /// <summary>
        /// Result list accessor; it chooses between the argument and the stored resultList by
        /// useFieldValue and wraps the helper call in the ResultListDepth push and pop.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"ResultList")]
        [DataCollectionAttribute(Types.Class, "LACCRMAttachmentFileResult")]
        public virtual global::Microsoft.Dynamics.Ax.Xpp.Array ResultList([In] global::Microsoft.Dynamics.Ax.Xpp.Array _resultList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            if (useFieldValue)
            {
                _resultList = this.resultList;
            }

        try
        {
        if (ResultListDepth == null)
        {
        ResultListDepth = new global::System.Collections.Generic.Stack<int>();
        }

        ResultListDepth.Push(0);
        return LACCRMReportExecuteResponseCoCHelper.ResultList(this, _resultList, useFieldValue);
        }
        finally
        {
        ResultListDepth.Pop();
        }
        }

        /// <summary>
        /// Assigns the result list field, with pre- and post-handler hooks. Handlers can replace
        /// the stored array only in the pre phase; a post-handler changes just the returned array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public global::Microsoft.Dynamics.Ax.Xpp.Array ResultListCore([In] global::Microsoft.Dynamics.Ax.Xpp.Array _resultList, [In][DefaultParameterValue(true)]bool useFieldValue)
        {
            XppPrePostArgs __pars = default(XppPrePostArgs);
            global::Microsoft.Dynamics.Ax.Xpp.Array __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ResultList", 741);
                if (ResultListPreHandler != null || ResultListPostHandler != null)
                {
                    __pars = new XppPrePostArgs(this);
                    if (ResultListPreHandler != null)
                    {
                        __pars.addArg(@"_resultList", _resultList);
                        ResultListPreHandler(__pars);
                        _resultList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_resultList");
                    }
                }

                resultList = _resultList;
                __result = resultList;
                if (ResultListPostHandler != null)
                {
                    __pars.setArg(@"_resultList", _resultList);
                    __pars.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pars.setReturnValue(__result);
                    ResultListPostHandler(__pars);
                    _resultList = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getArg(@"_resultList");
                    __result = (global::Microsoft.Dynamics.Ax.Xpp.Array)__pars.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::ResultList", 741);
            }

            return __result;
        }
    
        /// <summary>
        /// Session-scoped stack for newFromParameters calls, kept per session and not per object,
        /// so every instance in one session shares it.
        /// </summary>
        public static global::System.Collections.Generic.Stack<int> newFromParametersCallStack
        {
            get
            {
                // Static fields are initialised before every read and write, so the session store
                // is ready however this property is first reached.
                LACCRMReportExecuteResponse.__InitStaticFields();
                // The key combines this type's handle with slot 2; loadFromParametersCallStack
                // uses slot 3, which keeps the two stacks apart within the type's session storage.
                return (global::System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(LACCRMReportExecuteResponse).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                LACCRMReportExecuteResponse.__InitStaticFields();
                global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(LACCRMReportExecuteResponse).TypeHandle.Value.ToInt64(), 2),(object) value);
            }
        }
    
        /// <summary>
        /// Session-scoped stack for loadFromParameters calls, stored under slot 3 of this type's
        /// key space and shared by all instances in a session.
        /// </summary>
        public static global::System.Collections.Generic.Stack<int> loadFromParametersCallStack
        {
            get
            {
                LACCRMReportExecuteResponse.__InitStaticFields();
                return (global::System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(LACCRMReportExecuteResponse).TypeHandle.Value.ToInt64(), 3));
            }
            set
            {
                LACCRMReportExecuteResponse.__InitStaticFields();
                global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(LACCRMReportExecuteResponse).TypeHandle.Value.ToInt64(), 3),(object) value);
            }
        }
    
        /// <summary>
        /// Lets the debugger show extension class state attached to this object; RootHidden shows
        /// the returned items directly rather than under a node of their own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions {
            get {
                return (object) Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMReportExecuteResponse), this);
            }
        }

        /// <summary>
        /// Deserialization sets members without running a constructor, so field initialisation runs
        /// here, before any member is set; otherwise fields not present in the payload would be
        /// left at their default values.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            __InitFields();
        }

    
        /// <summary>
        /// Each __k_ property maps a serialized name to the matching accessor, so reads and writes
        /// by the serializer go through the same accessor as code calls. Changing a Name changes
        /// the key in the payload, and data written under the old key then no longer fills this
        /// member.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="PrintAllPages")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual bool __k_printAllPages
        {
            get 
            {
                return this.printAllPages();
            }               
            set 
            {
                this.printAllPages(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="FromPage")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual int __k_fromPage
        {
            get 
            {
                return this.fromPage();
            }               
            set 
            {
                this.fromPage(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ToPage")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual int __k_toPage
        {
            get 
            {
                return this.toPage();
            }               
            set 
            {
                this.toPage(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="Copies")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual int __k_copies
        {
            get 
            {
                return this.copies();
            }               
            set 
            {
                this.copies(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="Success")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual bool __k_Success
        {
            get 
            {
                return this.Success();
            }               
            set 
            {
                this.Success(value);
            } 
        }

        /// <summary>
        /// The serialized name UserLanguageId differs from the property name; payloads must use the
        /// Name value, not UserLanguage.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="UserLanguageId")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_UserLanguage
        {
            get 
            {
                return this.UserLanguage();
            }               
            set 
            {
                this.UserLanguage(value);
            } 
        }

        /// <summary>
        /// Serialized as ReportLanguageId, which differs from the accessor name ReportLanguage.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ReportLanguageId")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ReportLanguage
        {
            get 
            {
                return this.ReportLanguage();
            }               
            set 
            {
                this.ReportLanguage(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ErrorLog")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ErrorLog
        {
            get 
            {
                return this.ErrorLog();
            }               
            set 
            {
                this.ErrorLog(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ReportName")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ReportName
        {
            get 
            {
                return this.ReportName();
            }               
            set 
            {
                this.ReportName(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ReportTitle")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ReportTitle
        {
            get 
            {
                return this.ReportTitle();
            }               
            set 
            {
                this.ReportTitle(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ReportMappingId")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ReportMappingId
        {
            get 
            {
                return this.ReportMappingId();
            }               
            set 
            {
                this.ReportMappingId(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="EntityName")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_EntityName
        {
            get 
            {
                return this.EntityName();
            }               
            set 
            {
                this.EntityName(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="ToScreen")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual bool __k_ToScreen
        {
            get 
            {
                return this.ToScreen();
            }               
            set 
            {
                this.ToScreen(value);
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="RequestFileData")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual bool __k_RequestFileData
        {
            get 
            {
                return this.RequestFileData();
            }               
            set 
            {
                this.RequestFileData(value);
            } 
        }


        /// <summary>
        /// Unlike the list members, the destination settings object goes through without
        /// conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="DestinationSettings")]        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual LACDestinationSettings __k_DestinationSettings
        {
            get 
            {
                return this.DestinationSettings();
            }               
            set 
            {
                this.DestinationSettings(value);
            } 
        }


        /// <summary>
        /// Read as a List&lt;object&gt; built from the Xpp Array that Ranges returns, since the
        /// serializer handles .NET lists and not Xpp Arrays.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="Ranges")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_Ranges
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.Ranges());
            }               
            set 
            {
                // Incoming lists are turned back into an Xpp Array of element type AnyType before
                // being stored.
                this.Ranges(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        /// <summary>
        /// Printers list follows the same conversion pair as Ranges: Array to List&lt;object&gt; on
        /// read, and back to an AnyType Array on write.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="PrintersList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_PrintersList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.PrintersList());
            }               
            set 
            {
                this.PrintersList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="OverlayList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_OverlayList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.OverlayList());
            }               
            set 
            {
                this.OverlayList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        /// <summary>
        /// Docu type list is exposed through the same conversion pair, so values written here reach
        /// the docu type accessor as an AnyType Array.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="DocuTypeList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_DocuTypeList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.DocuTypeList());
            }               
            set 
            {
                this.DocuTypeList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="PreviewFormatList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_PreviewFormatList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.PreviewFormatList());
            }               
            set 
            {
                this.PreviewFormatList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        [System.Runtime.Serialization.DataMember(Name="LanguageList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_LanguageList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.LanguageList());
            }               
            set 
            {
                this.LanguageList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }

        /// <summary>
        /// Returns whatever the company id accessor yields, so the serialized value reflects any
        /// post-handler override.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="CompanyId")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_CompanyId
        {
            get 
            {
                return this.CompanyId();
            }               
            set 
            {
                // The given company id is stored, cut to the CompanyId length.
                this.CompanyId(value);
            } 
        }

        /// <summary>
        /// Results are converted like the other lists; on write, the incoming list becomes an
        /// AnyType Array before it is passed to ResultList.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ResultList")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual global::System.Collections.Generic.List<object> __k_ResultList
        {
            get 
            {
                return global::Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.ResultList());
            }               
            set 
            {
                this.ResultList(global::Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection(value, Types.AnyType));
            } 
        }    
    }
}
#pragma warning restore 1591
