using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class LACCRMInstLookupDialogContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMInstLookupDialogContractId;
        public string AADClientId;
        public string AuthorityInstanceURL;
        public string APIAuthURL;
        public string APIUrl;
        public string Tenant;
        public string UniqueId;

        public static XppPrePostDelegate parmAADClientIdPreEventHandler;
        public static XppPrePostDelegate parmAADClientIdPostEventHandler;
        public static XppPrePostDelegate parmUniqueIdPreEventHandler;
        public static XppPrePostDelegate parmUniqueIdPostEventHandler;
        public static XppPrePostDelegate parmAuthorityInstanceURLPreEventHandler;
        public static XppPrePostDelegate parmAuthorityInstanceURLPostEventHandler;
        public static XppPrePostDelegate parmTenantPreEventHandler;
        public static XppPrePostDelegate parmTenantPostEventHandler;
        public static XppPrePostDelegate parmAPIURLPreEventHandler;
        public static XppPrePostDelegate parmAPIURLPostEventHandler;
        public static XppPrePostDelegate parmAPIAuthURLPreEventHandler;
        public static XppPrePostDelegate parmAPIAuthURLPostEventHandler;

        public delegate string LACCRMInstLookupDialogContractParmAADClientId(LACCRMInstLookupDialogContract _instance, string _aadClientId);
        public delegate string LACCRMInstLookupDialogContractParmUniqueId(LACCRMInstLookupDialogContract _instance, string _uniqueId);
        public delegate string LACCRMInstLookupDialogContractParmAuthorityInstanceURL(LACCRMInstLookupDialogContract _instance, string _authorityInstanceURL);
        public delegate string LACCRMInstLookupDialogContractParmTenant(LACCRMInstLookupDialogContract _instance, string _tenant);
        public delegate string LACCRMInstLookupDialogContractParmAPIURL(LACCRMInstLookupDialogContract _instance, string _apiUrl);
        public delegate string LACCRMInstLookupDialogContractParmAPIAuthURL(LACCRMInstLookupDialogContract _instance, string _apiAuthURL);

        public class LACCRMInstLookupDialogContractCoCHelper
        {
            public static List<LACCRMInstLookupDialogContractParmAADClientId> parmAADClientIdList = new List<LACCRMInstLookupDialogContractParmAADClientId>();
            public static List<Type> parmAADClientIdTypeList = new List<Type>();
            public static List<LACCRMInstLookupDialogContractParmUniqueId> parmUniqueIdList = new List<LACCRMInstLookupDialogContractParmUniqueId>();
            public static List<Type> parmUniqueIdTypeList = new List<Type>();
            public static List<LACCRMInstLookupDialogContractParmAuthorityInstanceURL> parmAuthorityInstanceURLList = new List<LACCRMInstLookupDialogContractParmAuthorityInstanceURL>();
            public static List<Type> parmAuthorityInstanceURLTypeList = new List<Type>();
            public static List<LACCRMInstLookupDialogContractParmTenant> parmTenantList = new List<LACCRMInstLookupDialogContractParmTenant>();
            public static List<Type> parmTenantTypeList = new List<Type>();
            public static List<LACCRMInstLookupDialogContractParmAPIURL> parmAPIURLList = new List<LACCRMInstLookupDialogContractParmAPIURL>();
            public static List<Type> parmAPIURLTypeList = new List<Type>();
            public static List<LACCRMInstLookupDialogContractParmAPIAuthURL> parmAPIAuthURLList = new List<LACCRMInstLookupDialogContractParmAPIAuthURL>();
            public static List<Type> parmAPIAuthURLTypeList = new List<Type>();

            [DebuggerHiddenAttribute()]
            public static string parmAADClientId(
                LACCRMInstLookupDialogContract _instance,
                string _aadClientId,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmAADClientIdCallStack;

                if (positionStackInstanceOfClass != null && parmAADClientIdList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmAADClientIdList.Count)
                    {
                        while (position < parmAADClientIdTypeList.Count
                            && !_instance.GetType().Equals(parmAADClientIdTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmAADClientIdTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmAADClientIdList.Count)
                        {
                            LACCRMInstLookupDialogContractParmAADClientId next = parmAADClientIdList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _aadClientId);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmAADClientIdCore(_aadClientId, _useCurrentValue);
            }

            [DebuggerHiddenAttribute()]
            public static string parmUniqueId(
                LACCRMInstLookupDialogContract _instance,
                string _uniqueId,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmUniqueIdCallStack;

                if (positionStackInstanceOfClass != null && parmUniqueIdList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmUniqueIdList.Count)
                    {
                        while (position < parmUniqueIdTypeList.Count
                            && !_instance.GetType().Equals(parmUniqueIdTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmUniqueIdTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmUniqueIdList.Count)
                        {
                            LACCRMInstLookupDialogContractParmUniqueId next = parmUniqueIdList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _uniqueId);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmUniqueIdCore(_uniqueId, _useCurrentValue);
            }

            [DebuggerHiddenAttribute()]
            public static string parmAuthorityInstanceURL(
                LACCRMInstLookupDialogContract _instance,
                string _authorityInstanceURL,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmAuthorityInstanceURLCallStack;

                if (positionStackInstanceOfClass != null && parmAuthorityInstanceURLList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmAuthorityInstanceURLList.Count)
                    {
                        while (position < parmAuthorityInstanceURLTypeList.Count
                            && !_instance.GetType().Equals(parmAuthorityInstanceURLTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmAuthorityInstanceURLTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmAuthorityInstanceURLList.Count)
                        {
                            LACCRMInstLookupDialogContractParmAuthorityInstanceURL next = parmAuthorityInstanceURLList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _authorityInstanceURL);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmAuthorityInstanceURLCore(_authorityInstanceURL, _useCurrentValue);
            }

            [DebuggerHiddenAttribute()]
            public static string parmTenant(
                LACCRMInstLookupDialogContract _instance,
                string _tenant,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmTenantCallStack;

                if (positionStackInstanceOfClass != null && parmTenantList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmTenantList.Count)
                    {
                        while (position < parmTenantTypeList.Count
                            && !_instance.GetType().Equals(parmTenantTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmTenantTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmTenantList.Count)
                        {
                            LACCRMInstLookupDialogContractParmTenant next = parmTenantList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _tenant);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmTenantCore(_tenant, _useCurrentValue);
            }

            [DebuggerHiddenAttribute()]
            public static string parmAPIURL(
                LACCRMInstLookupDialogContract _instance,
                string _apiUrl,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmAPIURLCallStack;

                if (positionStackInstanceOfClass != null && parmAPIURLList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmAPIURLList.Count)
                    {
                        while (position < parmAPIURLTypeList.Count
                            && !_instance.GetType().Equals(parmAPIURLTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmAPIURLTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmAPIURLList.Count)
                        {
                            LACCRMInstLookupDialogContractParmAPIURL next = parmAPIURLList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _apiUrl);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmAPIURLCore(_apiUrl, _useCurrentValue);
            }

            [DebuggerHiddenAttribute()]
            public static string parmAPIAuthURL(
                LACCRMInstLookupDialogContract _instance,
                string _apiAuthURL,
                bool _useCurrentValue)
            {
                Stack<int> positionStackInstanceOfClass = _instance.parmAPIAuthURLCallStack;

                if (positionStackInstanceOfClass != null && parmAPIAuthURLList != null && positionStackInstanceOfClass.Count != 0)
                {
                    int position = positionStackInstanceOfClass.Peek();

                    if (position < parmAPIAuthURLList.Count)
                    {
                        while (position < parmAPIAuthURLTypeList.Count
                            && !_instance.GetType().Equals(parmAPIAuthURLTypeList[position])
                            && !_instance.GetType().IsSubclassOf(parmAPIAuthURLTypeList[position]))
                        {
                            position++;
                        }

                        positionStackInstanceOfClass.Pop();

                        if (position < parmAPIAuthURLList.Count)
                        {
                            LACCRMInstLookupDialogContractParmAPIAuthURL next = parmAPIAuthURLList[position];
                            positionStackInstanceOfClass.Push(position + 1);

                            return next(_instance, _apiAuthURL);
                        }

                        positionStackInstanceOfClass.Push(position);
                    }
                }

                return _instance.parmAPIAuthURLCore(_apiAuthURL, _useCurrentValue);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMInstLookupDialogContract()
        {
            try
            {
                __k_LACCRMInstLookupDialogContractId = PredefinedFunctions.ClassName2Id("LACCRMInstLookupDialogContract");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            AADClientId = PredefinedFunctions.GetNullString();
            AuthorityInstanceURL = PredefinedFunctions.GetNullString();
            APIAuthURL = PredefinedFunctions.GetNullString();
            APIUrl = PredefinedFunctions.GetNullString();
            Tenant = PredefinedFunctions.GetNullString();
            UniqueId = PredefinedFunctions.GetNullString();
        }

        [DebuggerHiddenAttribute()]
        public LACCRMInstLookupDialogContract()
        {
            __InitFields();
        }

        public override int handle()
        {
            return __k_LACCRMInstLookupDialogContractId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmAADClientId(
            string _aadClientId,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _aadClientId = AADClientId;
            }

            try
            {
                if (parmAADClientIdCallStack == null)
                {
                    parmAADClientIdCallStack = new Stack<int>();
                }

                parmAADClientIdCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmAADClientId(this, _aadClientId, _useCurrentValue);
            }
            finally
            {
                parmAADClientIdCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmAADClientIdCore(
            string _aadClientId,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAADClientId", 18);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmAADClientIdPreEventHandler != null || parmAADClientIdPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmAADClientIdPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_aadClientId", EdtHelper.GetEdtStringTruncated(_aadClientId, "SysAADClientId"));
                        parmAADClientIdPreEventHandler(__xppPrePostArgs);
                        _aadClientId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_aadClientId"));
                    }
                }

                _aadClientId = EdtHelper.GetEdtStringTruncated(_aadClientId, "SysAADClientId");

                if (_useCurrentValue == false)
                {
                    AADClientId = EdtHelper.GetEdtStringTruncated(_aadClientId, "SysAADClientId");
                }

                returnValue = AADClientId;

                if (parmAADClientIdPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_aadClientId", _aadClientId);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmAADClientIdPostEventHandler(__xppPrePostArgs);
                    _aadClientId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_aadClientId"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAADClientId", 18);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmUniqueId(
            string _uniqueId,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _uniqueId = UniqueId;
            }

            try
            {
                if (parmUniqueIdCallStack == null)
                {
                    parmUniqueIdCallStack = new Stack<int>();
                }

                parmUniqueIdCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmUniqueId(this, _uniqueId, _useCurrentValue);
            }
            finally
            {
                parmUniqueIdCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmUniqueIdCore(
            string _uniqueId,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmUniqueId", 28);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmUniqueIdPreEventHandler != null || parmUniqueIdPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmUniqueIdPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_uniqueId", _uniqueId);
                        parmUniqueIdPreEventHandler(__xppPrePostArgs);
                        _uniqueId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_uniqueId"));
                    }
                }

                if (_useCurrentValue == false)
                {
                    UniqueId = _uniqueId;
                }

                returnValue = UniqueId;

                if (parmUniqueIdPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_uniqueId", _uniqueId);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmUniqueIdPostEventHandler(__xppPrePostArgs);
                    _uniqueId = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_uniqueId"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmUniqueId", 28);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmAuthorityInstanceURL(
            string _authorityInstanceURL,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _authorityInstanceURL = AuthorityInstanceURL;
            }

            try
            {
                if (parmAuthorityInstanceURLCallStack == null)
                {
                    parmAuthorityInstanceURLCallStack = new Stack<int>();
                }

                parmAuthorityInstanceURLCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmAuthorityInstanceURL(this, _authorityInstanceURL, _useCurrentValue);
            }
            finally
            {
                parmAuthorityInstanceURLCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmAuthorityInstanceURLCore(
            string _authorityInstanceURL,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAuthorityInstanceURL", 38);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmAuthorityInstanceURLPreEventHandler != null || parmAuthorityInstanceURLPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmAuthorityInstanceURLPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_authorityInstanceURL", EdtHelper.GetEdtStringTruncated(_authorityInstanceURL, "URL"));
                        parmAuthorityInstanceURLPreEventHandler(__xppPrePostArgs);
                        _authorityInstanceURL = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_authorityInstanceURL"));
                    }
                }

                _authorityInstanceURL = EdtHelper.GetEdtStringTruncated(_authorityInstanceURL, "URL");

                if (_useCurrentValue == false)
                {
                    AuthorityInstanceURL = EdtHelper.GetEdtStringTruncated(_authorityInstanceURL, "URL");
                }

                returnValue = AuthorityInstanceURL;

                if (parmAuthorityInstanceURLPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_authorityInstanceURL", _authorityInstanceURL);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmAuthorityInstanceURLPostEventHandler(__xppPrePostArgs);
                    _authorityInstanceURL = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_authorityInstanceURL"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAuthorityInstanceURL", 38);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmTenant(
            string _tenant,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _tenant = Tenant;
            }

            try
            {
                if (parmTenantCallStack == null)
                {
                    parmTenantCallStack = new Stack<int>();
                }

                parmTenantCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmTenant(this, _tenant, _useCurrentValue);
            }
            finally
            {
                parmTenantCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmTenantCore(
            string _tenant,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmTenant", 48);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmTenantPreEventHandler != null || parmTenantPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmTenantPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_tenant", EdtHelper.GetEdtStringTruncated(_tenant, "URL"));
                        parmTenantPreEventHandler(__xppPrePostArgs);
                        _tenant = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_tenant"));
                    }
                }

                _tenant = EdtHelper.GetEdtStringTruncated(_tenant, "URL");

                if (_useCurrentValue == false)
                {
                    Tenant = _tenant;
                }

                returnValue = Tenant;

                if (parmTenantPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_tenant", _tenant);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmTenantPostEventHandler(__xppPrePostArgs);
                    _tenant = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_tenant"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmTenant", 48);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmAPIURL(
            string _apiUrl,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _apiUrl = APIUrl;
            }

            try
            {
                if (parmAPIURLCallStack == null)
                {
                    parmAPIURLCallStack = new Stack<int>();
                }

                parmAPIURLCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmAPIURL(this, _apiUrl, _useCurrentValue);
            }
            finally
            {
                parmAPIURLCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmAPIURLCore(
            string _apiUrl,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAPIURL", 58);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmAPIURLPreEventHandler != null || parmAPIURLPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmAPIURLPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_apiUrl", EdtHelper.GetEdtStringTruncated(_apiUrl, "URL"));
                        parmAPIURLPreEventHandler(__xppPrePostArgs);
                        _apiUrl = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_apiUrl"));
                    }
                }

                _apiUrl = EdtHelper.GetEdtStringTruncated(_apiUrl, "URL");

                if (_useCurrentValue == false)
                {
                    APIUrl = EdtHelper.GetEdtStringTruncated(_apiUrl, "URL");
                }

                returnValue = APIUrl;

                if (parmAPIURLPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_apiUrl", _apiUrl);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmAPIURLPostEventHandler(__xppPrePostArgs);
                    _apiUrl = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_apiUrl"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAPIURL", 58);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public virtual string parmAPIAuthURL(
            string _apiAuthURL,
            bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _apiAuthURL = APIAuthURL;
            }

            try
            {
                if (parmAPIAuthURLCallStack == null)
                {
                    parmAPIAuthURLCallStack = new Stack<int>();
                }

                parmAPIAuthURLCallStack.Push(0);

                return LACCRMInstLookupDialogContract.LACCRMInstLookupDialogContractCoCHelper.parmAPIAuthURL(this, _apiAuthURL, _useCurrentValue);
            }
            finally
            {
                parmAPIAuthURLCallStack.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmAPIAuthURLCore(
            string _apiAuthURL,
            bool _useCurrentValue = true)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAPIAuthURL", 68);

                XppPrePostArgs __xppPrePostArgs = null;
                string returnValue;

                if (parmAPIAuthURLPreEventHandler != null || parmAPIAuthURLPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);

                    if (parmAPIAuthURLPreEventHandler != null)
                    {
                        __xppPrePostArgs.addArg("_apiAuthURL", EdtHelper.GetEdtStringTruncated(_apiAuthURL, "URL"));
                        parmAPIAuthURLPreEventHandler(__xppPrePostArgs);
                        _apiAuthURL = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_apiAuthURL"));
                    }
                }

                _apiAuthURL = EdtHelper.GetEdtStringTruncated(_apiAuthURL, "URL");

                if (_useCurrentValue == false)
                {
                    APIAuthURL = EdtHelper.GetEdtStringTruncated(_apiAuthURL, "URL");
                }

                returnValue = APIAuthURL;

                if (parmAPIAuthURLPostEventHandler != null)
                {
                    __xppPrePostArgs.setArg("_apiAuthURL", _apiAuthURL);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(returnValue);
                    parmAPIAuthURLPostEventHandler(__xppPrePostArgs);
                    _apiAuthURL = CastHelper.ObjectToString(__xppPrePostArgs.getArg("_apiAuthURL"));
                    returnValue = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMInstLookupDialogContract.xpp", "Dynamics.AX.Application.LACCRMInstLookupDialogContract::parmAPIAuthURL", 68);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMInstLookupDialogContract), this);
            }
        }

        private Stack<int> parmAADClientIdCallStack;

        private Stack<int> parmUniqueIdCallStack;

        private Stack<int> parmAuthorityInstanceURLCallStack;

        private Stack<int> parmTenantCallStack;

        private Stack<int> parmAPIURLCallStack;

        private Stack<int> parmAPIAuthURLCallStack;
    }
}
