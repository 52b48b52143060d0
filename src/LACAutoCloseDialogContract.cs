using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class LACAutoCloseDialogContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LACAutoCloseDialogContractId;
        public delegate DialogBoxType ___DialogBoxTypeDelegate(LACAutoCloseDialogContract _this, DialogBoxType _dialogBoxType);
        public delegate string ___TextDelegate(LACAutoCloseDialogContract _this, string _text);
        public delegate string ___HeaderDelegate(LACAutoCloseDialogContract _this, string _header);
        public delegate int ___AutoCloseAfterDelegate(LACAutoCloseDialogContract _this, int _autoCloseAfter);
        public delegate bool ___AutoCloseEnabledDelegate(LACAutoCloseDialogContract _this, bool _autoCloseEnabled);
        public DialogBoxType DialogBoxType;
        public string Header = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        public string Text = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        public bool AutoCloseEnabled;
        public int AutoCloseAfter;
        public static XppPrePostDelegate parmDialogBoxTypePre;
        public static XppPrePostDelegate parmDialogBoxTypePost;
        public static XppPrePostDelegate parmTextPre;
        public static XppPrePostDelegate parmTextPost;
        public static XppPrePostDelegate parmHeaderPre;
        public static XppPrePostDelegate parmHeaderPost;
        public static XppPrePostDelegate parmAutoCloseAfterPre;
        public static XppPrePostDelegate parmAutoCloseAfterPost;
        public static XppPrePostDelegate parmAutoCloseEnabledPre;
        public static XppPrePostDelegate parmAutoCloseEnabledPost;
        private Stack<int> parmDialogBoxType_Level;
        private Stack<int> parmText_Level;
        private Stack<int> parmHeader_Level;
        private Stack<int> parmAutoCloseAfter_Level;
        private Stack<int> parmAutoCloseEnabled_Level;
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACAutoCloseDialogContract), this);
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        [DebuggerHidden]
        public LACAutoCloseDialogContract()
        {
            __InitFields();
        }


        [GeneratedCode("xppc", "7.0.0.0")]
        static LACAutoCloseDialogContract()
        {
            try
            {
                __k_LACAutoCloseDialogContractId = PredefinedFunctions.ClassName2Id("LACAutoCloseDialogContract");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {
            Header = PredefinedFunctions.GetNullString();
            Text = PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return __k_LACAutoCloseDialogContractId;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual DialogBoxType parmDialogBoxType([In] DialogBoxType _dialogBoxType, [DefaultParameterValue(true), In] bool _useValue)
        {
            if (_useValue)
            {
                _dialogBoxType = DialogBoxType;
            }
            try
            {
                if (parmDialogBoxType_Level == null)
                {
                    parmDialogBoxType_Level = new Stack<int>();
                }
                parmDialogBoxType_Level.Push(0);
                return LACAutoCloseDialogContractCoCHelper.parmDialogBoxType(this, _dialogBoxType, _useValue);
            }
            finally
            {
                parmDialogBoxType_Level.Pop();
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public DialogBoxType parmDialogBoxTypeImpl([In] DialogBoxType _dialogBoxType, [DefaultParameterValue(true), In] bool _useValue)
        {
            XppPrePostArgs _args = null;
            DialogBoxType retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmDialogBoxType", 17);
                if (parmDialogBoxTypePre != null || parmDialogBoxTypePost != null)
                {
                    _args = new XppPrePostArgs(this);
                }
                if (parmDialogBoxTypePre != null)
                {
                    _args.addArg("_dialogBoxType", _dialogBoxType);
                    parmDialogBoxTypePre(_args);
                    _dialogBoxType = (DialogBoxType)CastHelper.ObjectToInt(_args.getArg("_dialogBoxType"));
                }
                if (!_useValue)
                {
                    DialogBoxType = _dialogBoxType;
                }
                retVal = DialogBoxType;
                if (parmDialogBoxTypePost != null)
                {
                    _args.setArg("_dialogBoxType", _dialogBoxType);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(retVal);
                    parmDialogBoxTypePost(_args);
                    _dialogBoxType = (DialogBoxType)CastHelper.ObjectToInt(_args.getArg("_dialogBoxType"));
                    retVal = (DialogBoxType)CastHelper.ObjectToInt(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmDialogBoxType", 17);
            }
            return retVal;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual string parmText([In] string _text, [DefaultParameterValue(true), In] bool _useValue)
        {
            if (_useValue)
            {
                _text = Text;
            }
            try
            {
                if (parmText_Level == null)
                {
                    parmText_Level = new Stack<int>();
                }
                parmText_Level.Push(0);
                return LACAutoCloseDialogContractCoCHelper.parmText(this, _text, _useValue);
            }
            finally
            {
                parmText_Level.Pop();
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string parmTextImpl([In] string _text, [DefaultParameterValue(true), In] bool _useValue)
        {
            XppPrePostArgs _args = null;
            string retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmText", 27);
                if (parmTextPre != null || parmTextPost != null)
                {
                    _args = new XppPrePostArgs(this);
                }
                if (parmTextPre != null)
                {
                    _args.addArg("_text", _text);
                    parmTextPre(_args);
                    _text = CastHelper.ObjectToString(_args.getArg("_text"));
                }
                if (!_useValue)
                {
                    Text = _text;
                }
                retVal = Text;
                if (parmTextPost != null)
                {
                    _args.setArg("_text", _text);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(retVal);
                    parmTextPost(_args);
                    _text = CastHelper.ObjectToString(_args.getArg("_text"));
                    retVal = CastHelper.ObjectToString(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmText", 27);
            }
            return retVal;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual string parmHeader([In] string _header, [DefaultParameterValue(true), In] bool _useValue)
        {
            if (_useValue)
            {
                _header = Header;
            }
            try
            {
                if (parmHeader_Level == null)
                {
                    parmHeader_Level = new Stack<int>();
                }
                parmHeader_Level.Push(0);
                return LACAutoCloseDialogContractCoCHelper.parmHeader(this, _header, _useValue);
            }
            finally
            {
                parmHeader_Level.Pop();
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string parmHeaderImpl([In] string _header, [DefaultParameterValue(true), In] bool _useValue)
        {
            XppPrePostArgs _args = null;
            string retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmHeader", 37);
                if (parmHeaderPre != null || parmHeaderPost != null)
                {
                    _args = new XppPrePostArgs(this);
                }
                if (parmHeaderPre != null)
                {
                    _args.addArg("_header", _header);
                    parmHeaderPre(_args);
                    _header = CastHelper.ObjectToString(_args.getArg("_header"));
                }
                if (!_useValue)
                {
                    Header = _header;
                }
                retVal = Header;
                if (parmHeaderPost != null)
                {
                    _args.setArg("_header", _header);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(retVal);
                    parmHeaderPost(_args);
                    _header = CastHelper.ObjectToString(_args.getArg("_header"));
                    retVal = CastHelper.ObjectToString(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmHeader", 37);
            }
            return retVal;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual int parmAutoCloseAfter([In] int _autoCloseAfter, [DefaultParameterValue(true), In] bool _useValue)
        {
            if (_useValue)
            {
                _autoCloseAfter = AutoCloseAfter;
            }
            try
            {
                if (parmAutoCloseAfter_Level == null)
                {
                    parmAutoCloseAfter_Level = new Stack<int>();
                }
                parmAutoCloseAfter_Level.Push(0);
                return LACAutoCloseDialogContractCoCHelper.parmAutoCloseAfter(this, _autoCloseAfter, _useValue);
            }
            finally
            {
                parmAutoCloseAfter_Level.Pop();
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public int parmAutoCloseAfterImpl([In] int _autoCloseAfter, [DefaultParameterValue(true), In] bool _useValue)
        {
            XppPrePostArgs _args = null;
            int retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmAutoCloseAfter", 47);
                if (parmAutoCloseAfterPre != null || parmAutoCloseAfterPost != null)
                {
                    _args = new XppPrePostArgs(this);
                }
                if (parmAutoCloseAfterPre != null)
                {
                    _args.addArg("_autoCloseAfter", _autoCloseAfter);
                    parmAutoCloseAfterPre(_args);
                    _autoCloseAfter = CastHelper.ObjectToInt(_args.getArg("_autoCloseAfter"));
                }
                if (!_useValue)
                {
                    AutoCloseAfter = _autoCloseAfter;
                }
                retVal = AutoCloseAfter;
                if (parmAutoCloseAfterPost != null)
                {
                    _args.setArg("_autoCloseAfter", _autoCloseAfter);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(retVal);
                    parmAutoCloseAfterPost(_args);
                    _autoCloseAfter = CastHelper.ObjectToInt(_args.getArg("_autoCloseAfter"));
                    retVal = CastHelper.ObjectToInt(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmAutoCloseAfter", 47);
            }
            return retVal;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual bool parmAutoCloseEnabled([In] bool _autoCloseEnabled, [DefaultParameterValue(true), In] bool _useValue)
        {
            if (_useValue)
            {
                _autoCloseEnabled = AutoCloseEnabled;
            }
            try
            {
                if (parmAutoCloseEnabled_Level == null)
                {
                    parmAutoCloseEnabled_Level = new Stack<int>();
                }
                parmAutoCloseEnabled_Level.Push(0);
                return LACAutoCloseDialogContractCoCHelper.parmAutoCloseEnabled(this, _autoCloseEnabled, _useValue);
            }
            finally
            {
                parmAutoCloseEnabled_Level.Pop();
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public bool parmAutoCloseEnabledImpl([In] bool _autoCloseEnabled, [DefaultParameterValue(true), In] bool _useValue)
        {
            XppPrePostArgs _args = null;
            bool retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmAutoCloseEnabled", 57);
                if (parmAutoCloseEnabledPre != null || parmAutoCloseEnabledPost != null)
                {
                    _args = new XppPrePostArgs(this);
                }
                if (parmAutoCloseEnabledPre != null)
                {
                    _args.addArg("_autoCloseEnabled", _autoCloseEnabled);
                    parmAutoCloseEnabledPre(_args);
                    _autoCloseEnabled = CastHelper.ToBoolean(_args.getArg("_autoCloseEnabled"));
                }
                if (!_useValue)
                {
                    AutoCloseEnabled = _autoCloseEnabled;
                }
                retVal = AutoCloseEnabled;
                if (parmAutoCloseEnabledPost != null)
                {
                    _args.setArg("_autoCloseEnabled", _autoCloseEnabled);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(retVal);
                    parmAutoCloseEnabledPost(_args);
                    _autoCloseEnabled = CastHelper.ToBoolean(_args.getArg("_autoCloseEnabled"));
                    retVal = CastHelper.ToBoolean(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACAutoCloseDialogContract.xpp", "Dynamics.AX.Application.LACAutoCloseDialogContract::parmAutoCloseEnabled", 57);
            }
            return retVal;
        }
        public class LACAutoCloseDialogContractCoCHelper
        {
            public static List<___DialogBoxTypeDelegate> parmDialogBoxTypeList = new List<___DialogBoxTypeDelegate>();
            public static List<System.Type> parmDialogBoxTypeTypeList = new List<System.Type>();
            public static List<___TextDelegate> parmTextList = new List<___TextDelegate>();
            public static List<System.Type> parmTextTypeList = new List<System.Type>();
            public static List<___HeaderDelegate> parmHeaderList = new List<___HeaderDelegate>();
            public static List<System.Type> parmHeaderTypeList = new List<System.Type>();
            public static List<___AutoCloseAfterDelegate> parmAutoCloseAfterList = new List<___AutoCloseAfterDelegate>();
            public static List<System.Type> parmAutoCloseAfterTypeList = new List<System.Type>();
            public static List<___AutoCloseEnabledDelegate> parmAutoCloseEnabledList = new List<___AutoCloseEnabledDelegate>();
            public static List<System.Type> parmAutoCloseEnabledTypeList = new List<System.Type>();
            [DebuggerHidden]
            public static DialogBoxType parmDialogBoxType(LACAutoCloseDialogContract instance, DialogBoxType _dialogBoxType, bool _useValue)
            {
                Stack<int> _parmDialogBoxType_Level = instance.parmDialogBoxType_Level;
                if (_parmDialogBoxType_Level != null && parmDialogBoxTypeList != null && _parmDialogBoxType_Level.Count != 0)
                {
                    int i = _parmDialogBoxType_Level.Peek();
                    if (i < parmDialogBoxTypeList.Count)
                    {
                        while (i < parmDialogBoxTypeTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmDialogBoxTypeTypeList[i]) ||
                                instance.GetType().IsSubclassOf(parmDialogBoxTypeTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < parmDialogBoxTypeList.Count)
                        {
                            ___DialogBoxTypeDelegate _parmDialogBoxTypeDelegate = parmDialogBoxTypeList[i];
                            _parmDialogBoxType_Level.Pop();
                            _parmDialogBoxType_Level.Push(i + 1);
                            return _parmDialogBoxTypeDelegate(instance, _dialogBoxType);
                        }
                        _parmDialogBoxType_Level.Pop();
                        _parmDialogBoxType_Level.Push(i);
                    }
                }
                return instance.parmDialogBoxTypeImpl(_dialogBoxType, _useValue);
            }
            [DebuggerHidden]
            public static string parmText(LACAutoCloseDialogContract instance, string _text, bool _useValue)
            {
                Stack<int> _parmText_Level = instance.parmText_Level;
                if (_parmText_Level != null && parmTextList != null && _parmText_Level.Count != 0)
                {
                    int i = _parmText_Level.Peek();
                    if (i < parmTextList.Count)
                    {
                        while (i < parmTextTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmTextTypeList[i]) ||
                                instance.GetType().IsSubclassOf(parmTextTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < parmTextList.Count)
                        {
                            ___TextDelegate _parmTextDelegate = parmTextList[i];
                            _parmText_Level.Pop();
                            _parmText_Level.Push(i + 1);
                            return _parmTextDelegate(instance, _text);
                        }
                        _parmText_Level.Pop();
                        _parmText_Level.Push(i);
                    }
                }
                return instance.parmTextImpl(_text, _useValue);
            }
            [DebuggerHidden]
            public static string parmHeader(LACAutoCloseDialogContract instance, string _header, bool _useValue)
            {
                Stack<int> _parmHeader_Level = instance.parmHeader_Level;
                if (_parmHeader_Level != null && parmHeaderList != null && _parmHeader_Level.Count != 0)
                {
                    int i = _parmHeader_Level.Peek();
                    if (i < parmHeaderList.Count)
                    {
                        while (i < parmHeaderTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmHeaderTypeList[i]) ||
                                instance.GetType().IsSubclassOf(parmHeaderTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < parmHeaderList.Count)
                        {
                            ___HeaderDelegate _parmHeaderDelegate = parmHeaderList[i];
                            _parmHeader_Level.Pop();
                            _parmHeader_Level.Push(i + 1);
                            return _parmHeaderDelegate(instance, _header);
                        }
                        _parmHeader_Level.Pop();
                        _parmHeader_Level.Push(i);
                    }
                }
                return instance.parmHeaderImpl(_header, _useValue);
            }
            [DebuggerHidden]
            public static int parmAutoCloseAfter(LACAutoCloseDialogContract instance, int _autoCloseAfter, bool _useValue)
            {
                Stack<int> _parmAutoCloseAfter_Level = instance.parmAutoCloseAfter_Level;
                if (_parmAutoCloseAfter_Level != null && parmAutoCloseAfterList != null && _parmAutoCloseAfter_Level.Count != 0)
                {
                    int i = _parmAutoCloseAfter_Level.Peek();
                    if (i < parmAutoCloseAfterList.Count)
                    {
                        while (i < parmAutoCloseAfterTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmAutoCloseAfterTypeList[i]) ||
                                instance.GetType().IsSubclassOf(parmAutoCloseAfterTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < parmAutoCloseAfterList.Count)
                        {
                            ___AutoCloseAfterDelegate _parmAutoCloseAfterDelegate = parmAutoCloseAfterList[i];
                            _parmAutoCloseAfter_Level.Pop();
                            _parmAutoCloseAfter_Level.Push(i + 1);
                            return _parmAutoCloseAfterDelegate(instance, _autoCloseAfter);
                        }
                        _parmAutoCloseAfter_Level.Pop();
                        _parmAutoCloseAfter_Level.Push(i);
                    }
                }
                return instance.parmAutoCloseAfterImpl(_autoCloseAfter, _useValue);
            }
            [DebuggerHidden]
            public static bool parmAutoCloseEnabled(LACAutoCloseDialogContract instance, bool _autoCloseEnabled, bool _useValue)
            {
                Stack<int> _parmAutoCloseEnabled_Level = instance.parmAutoCloseEnabled_Level;
                if (_parmAutoCloseEnabled_Level != null && parmAutoCloseEnabledList != null && _parmAutoCloseEnabled_Level.Count != 0)
                {
                    int i = _parmAutoCloseEnabled_Level.Peek();
                    if (i < parmAutoCloseEnabledList.Count)
                    {
                        while (i < parmAutoCloseEnabledTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmAutoCloseEnabledTypeList[i]) ||
                                instance.GetType().IsSubclassOf(parmAutoCloseEnabledTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < parmAutoCloseEnabledList.Count)
                        {
                            ___AutoCloseEnabledDelegate _parmAutoCloseEnabledDelegate = parmAutoCloseEnabledList[i];
                            _parmAutoCloseEnabled_Level.Pop();
                            _parmAutoCloseEnabled_Level.Push(i + 1);
                            return _parmAutoCloseEnabledDelegate(instance, _autoCloseEnabled);
                        }
                        _parmAutoCloseEnabled_Level.Pop();
                        _parmAutoCloseEnabled_Level.Push(i);
                    }
                }
                return instance.parmAutoCloseEnabledImpl(_autoCloseEnabled, _useValue);
            }
        }
    }
}
