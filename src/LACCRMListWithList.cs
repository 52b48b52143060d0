using System.Runtime.Serialization;
using System;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    [DataContract(Name = "LACCRMListWithList")]
    [Dynamics.AX.Application.Attributes.DataContract("LACCRMListWithList")]
    public partial class LACCRMListWithList : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LACCRMListWithListId;
        public string name;
        public string description;
        public string printerType;
        public string printerTypeIdentifier;
        public string printerDriver;
        public int index;
        public Microsoft.Dynamics.Ax.Xpp.Array list;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPreIdxMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostIdxMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPrePrinterTypeMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostPrinterTypeMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPrePrinterTypeIdentifierMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostPrinterTypeIdentifierMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPrePrinterDriverMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostPrinterDriverMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPreNameMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostNameMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPreDescriptionMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostDescriptionMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPreSubListMethodDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __AOPXppPostSubListMethodDelegate;
        private System.Collections.Generic.Stack<int> __wrappercache___k_idx;
        private System.Collections.Generic.Stack<int> __wrappercache___k_PrinterType;
        private System.Collections.Generic.Stack<int> __wrappercache___k_PrinterTypeIdentifier;
        private System.Collections.Generic.Stack<int> __wrappercache___k_PrinterDriver;
        private System.Collections.Generic.Stack<int> __wrappercache___k_Name;
        private System.Collections.Generic.Stack<int> __wrappercache___k_Description;
        private System.Collections.Generic.Stack<int> __wrappercache___k_SubList;
        [System.Diagnostics.DebuggerHidden()]
        public LACCRMListWithList()
        {
            __InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static LACCRMListWithList()
        {
            try
            {
                __k_LACCRMListWithListId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("LACCRMListWithList");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private void __InitFields()
        {
            name = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            description = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            printerType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            printerTypeIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            printerDriver = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return LACCRMListWithList.__k_LACCRMListWithListId;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("Idx")]
        public virtual int idx([System.Runtime.InteropServices.In()] int _idx, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _idx = index;
            }
            try
            {
                if (__wrappercache___k_idx == null)
                {
                    __wrappercache___k_idx = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_idx.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokeIdx(this, _idx, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_idx.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public int idxImpl([System.Runtime.InteropServices.In()] int _idx, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            int returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::idx", 17u);
                if ((object)LACCRMListWithList.__AOPXppPreIdxMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostIdxMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPreIdxMethodDelegate != null)
                    {
                        prepostargs.addArg("_idx", _idx);
                        LACCRMListWithList.__AOPXppPreIdxMethodDelegate(prepostargs);
                        _idx = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prepostargs.getArg("_idx"));
                    }
                }

                this.index = _idx;
                returnValue = this.index;
                if ((object)LACCRMListWithList.__AOPXppPostIdxMethodDelegate != null)
                {
                    prepostargs.setArg("_idx", _idx);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostIdxMethodDelegate(prepostargs);
                    _idx = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prepostargs.getArg("_idx"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::idx", 17u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("PrinterType")]
        public virtual string PrinterType([System.Runtime.InteropServices.In()] string _PrinterType, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _PrinterType = printerType;
            }
            try
            {
                if (__wrappercache___k_PrinterType == null)
                {
                    __wrappercache___k_PrinterType = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_PrinterType.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokePrinterType(this, _PrinterType, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_PrinterType.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string PrinterTypeImpl([System.Runtime.InteropServices.In()] string _PrinterType, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterType", 24u);
                if ((object)LACCRMListWithList.__AOPXppPrePrinterTypeMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostPrinterTypeMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPrePrinterTypeMethodDelegate != null)
                    {
                        prepostargs.addArg("_PrinterType", _PrinterType);
                        LACCRMListWithList.__AOPXppPrePrinterTypeMethodDelegate(prepostargs);
                        _PrinterType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_PrinterType"));
                    }
                }

                this.printerType = _PrinterType;
                returnValue = this.printerType;
                if ((object)LACCRMListWithList.__AOPXppPostPrinterTypeMethodDelegate != null)
                {
                    prepostargs.setArg("_PrinterType", _PrinterType);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostPrinterTypeMethodDelegate(prepostargs);
                    _PrinterType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_PrinterType"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterType", 24u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("PrinterTypeIdentifier")]
        public virtual string PrinterTypeIdentifier([System.Runtime.InteropServices.In()] string _printerTypeIdentifier, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _printerTypeIdentifier = printerTypeIdentifier;
            }
            try
            {
                if (__wrappercache___k_PrinterTypeIdentifier == null)
                {
                    __wrappercache___k_PrinterTypeIdentifier = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_PrinterTypeIdentifier.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokePrinterTypeIdentifier(this, _printerTypeIdentifier, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_PrinterTypeIdentifier.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string PrinterTypeIdentifierImpl([System.Runtime.InteropServices.In()] string _printerTypeIdentifier, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterTypeIdentifier", 31u);
                if ((object)LACCRMListWithList.__AOPXppPrePrinterTypeIdentifierMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostPrinterTypeIdentifierMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPrePrinterTypeIdentifierMethodDelegate != null)
                    {
                        prepostargs.addArg("_printerTypeIdentifier", _printerTypeIdentifier);
                        LACCRMListWithList.__AOPXppPrePrinterTypeIdentifierMethodDelegate(prepostargs);
                        _printerTypeIdentifier = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_printerTypeIdentifier"));
                    }
                }

                this.printerTypeIdentifier = _printerTypeIdentifier;
                returnValue = this.printerTypeIdentifier;
                if ((object)LACCRMListWithList.__AOPXppPostPrinterTypeIdentifierMethodDelegate != null)
                {
                    prepostargs.setArg("_printerTypeIdentifier", _printerTypeIdentifier);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostPrinterTypeIdentifierMethodDelegate(prepostargs);
                    _printerTypeIdentifier = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_printerTypeIdentifier"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterTypeIdentifier", 31u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("PrinterDriver")]
        public virtual string PrinterDriver([System.Runtime.InteropServices.In()] string _printerDriver, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _printerDriver = printerDriver;
            }
            try
            {
                if (__wrappercache___k_PrinterDriver == null)
                {
                    __wrappercache___k_PrinterDriver = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_PrinterDriver.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokePrinterDriver(this, _printerDriver, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_PrinterDriver.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string PrinterDriverImpl([System.Runtime.InteropServices.In()] string _printerDriver, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterDriver", 38u);
                if ((object)LACCRMListWithList.__AOPXppPrePrinterDriverMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostPrinterDriverMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPrePrinterDriverMethodDelegate != null)
                    {
                        prepostargs.addArg("_printerDriver", _printerDriver);
                        LACCRMListWithList.__AOPXppPrePrinterDriverMethodDelegate(prepostargs);
                        _printerDriver = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_printerDriver"));
                    }
                }

                this.printerDriver = _printerDriver;
                returnValue = this.printerDriver;
                if ((object)LACCRMListWithList.__AOPXppPostPrinterDriverMethodDelegate != null)
                {
                    prepostargs.setArg("_printerDriver", _printerDriver);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostPrinterDriverMethodDelegate(prepostargs);
                    _printerDriver = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_printerDriver"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::PrinterDriver", 38u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("Name")]
        public virtual string Name([System.Runtime.InteropServices.In()] string _name, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _name = name;
            }
            try
            {
                if (__wrappercache___k_Name == null)
                {
                    __wrappercache___k_Name = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_Name.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokeName(this, _name, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_Name.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string NameImpl([System.Runtime.InteropServices.In()] string _name, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::Name", 45u);
                if ((object)LACCRMListWithList.__AOPXppPreNameMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostNameMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPreNameMethodDelegate != null)
                    {
                        prepostargs.addArg("_name", _name);
                        LACCRMListWithList.__AOPXppPreNameMethodDelegate(prepostargs);
                        _name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_name"));
                    }
                }

                this.name = _name;
                returnValue = this.name;
                if ((object)LACCRMListWithList.__AOPXppPostNameMethodDelegate != null)
                {
                    prepostargs.setArg("_name", _name);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostNameMethodDelegate(prepostargs);
                    _name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_name"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::Name", 45u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("Description")]
        public virtual string Description([System.Runtime.InteropServices.In()] string _description, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _description = description;
            }
            try
            {
                if (__wrappercache___k_Description == null)
                {
                    __wrappercache___k_Description = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_Description.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokeDescription(this, _description, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_Description.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string DescriptionImpl([System.Runtime.InteropServices.In()] string _description, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::Description", 52u);
                if ((object)LACCRMListWithList.__AOPXppPreDescriptionMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostDescriptionMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPreDescriptionMethodDelegate != null)
                    {
                        prepostargs.addArg("_description", _description);
                        LACCRMListWithList.__AOPXppPreDescriptionMethodDelegate(prepostargs);
                        _description = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_description"));
                    }
                }

                this.description = _description;
                returnValue = this.description;
                if ((object)LACCRMListWithList.__AOPXppPostDescriptionMethodDelegate != null)
                {
                    prepostargs.setArg("_description", _description);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostDescriptionMethodDelegate(prepostargs);
                    _description = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getArg("_description"));
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prepostargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::Description", 52u);
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("SubList")]
        [Dynamics.AX.Application.Attributes.DataCollection((Microsoft.Dynamics.Ax.Xpp.Types)10, "LACCRMListWithList")]
        public virtual Microsoft.Dynamics.Ax.Xpp.Array SubList([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Array _list, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _list = list;
            }
            try
            {
                if (__wrappercache___k_SubList == null)
                {
                    __wrappercache___k_SubList = new System.Collections.Generic.Stack<int>();
                }

                __wrappercache___k_SubList.Push(0);
                return LACCRMListWithList.LACCRMListWithListCoCHelper.invokeSubList(this, _list, _useCurrentValue);
            }
            finally
            {
                __wrappercache___k_SubList.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.Array SubListImpl([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Array _list, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prepostargs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Array returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::SubList", 60u);
                if ((object)LACCRMListWithList.__AOPXppPreSubListMethodDelegate != null || (object)LACCRMListWithList.__AOPXppPostSubListMethodDelegate != null)
                {
                    prepostargs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)LACCRMListWithList.__AOPXppPreSubListMethodDelegate != null)
                    {
                        prepostargs.addArg("_list", _list);
                        LACCRMListWithList.__AOPXppPreSubListMethodDelegate(prepostargs);
                        _list = (Microsoft.Dynamics.Ax.Xpp.Array)prepostargs.getArg("_list");
                    }
                }

                this.list = _list;
                returnValue = this.list;
                if ((object)LACCRMListWithList.__AOPXppPostSubListMethodDelegate != null)
                {
                    prepostargs.setArg("_list", _list);
                    prepostargs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prepostargs.setReturnValue(returnValue);
                    LACCRMListWithList.__AOPXppPostSubListMethodDelegate(prepostargs);
                    _list = (Microsoft.Dynamics.Ax.Xpp.Array)prepostargs.getArg("_list");
                    returnValue = (Microsoft.Dynamics.Ax.Xpp.Array)prepostargs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMListWithList.xpp", "Dynamics.AX.Application.LACCRMListWithList::SubList", 60u);
            }

            return returnValue;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMListWithList), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializing()]
        private void __AOPXppOnDeserializeMethod(StreamingContext context)
        {
            __InitFields();
        }

        [DataMember(Name="Idx")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual int __k_idx
        {
            get
            {
                return idx();
            }
            set
            {
                idx(value);
            }
        }

        [DataMember(Name="PrinterType")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_PrinterType
        {
            get
            {
                return PrinterType();
            }
            set
            {
                PrinterType(value);
            }
        }

        [DataMember(Name="PrinterTypeIdentifier")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_PrinterTypeIdentifier
        {
            get
            {
                return PrinterTypeIdentifier();
            }
            set
            {
                PrinterTypeIdentifier(value);
            }
        }

        [DataMember(Name="PrinterDriver")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_PrinterDriver
        {
            get
            {
                return PrinterDriver();
            }
            set
            {
                PrinterDriver(value);
            }
        }

        [DataMember(Name="Name")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_Name
        {
            get
            {
                return Name();
            }
            set
            {
                Name(value);
            }
        }

        [DataMember(Name="Description")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_Description
        {
            get
            {
                return Description();
            }
            set
            {
                Description(value);
            }
        }

        [DataMember(Name="SubList")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.Collections.Generic.List<object> __k_SubList
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.Array.XppCollectionToDotNetCollection<object>(this.SubList());
            }
            set
            {
                this.SubList(Microsoft.Dynamics.Ax.Xpp.Array.DotNetCollectionToXppCollection<object>(value, Microsoft.Dynamics.Ax.Xpp.Types.AnyType));
            }
        }

        public class LACCRMListWithListCoCHelper
        {
            public static System.Collections.Generic.List<__AOPIdxMethodx30xd3da7e7eCallDelegate> idxList = new System.Collections.Generic.List<__AOPIdxMethodx30xd3da7e7eCallDelegate>();

            public static System.Collections.Generic.List<System.Type> idxTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPPrinterTypeMethodx30x802cbf44CallDelegate> PrinterTypeList = new System.Collections.Generic.List<__AOPPrinterTypeMethodx30x802cbf44CallDelegate>();

            public static System.Collections.Generic.List<System.Type> PrinterTypeTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPPrinterTypeIdentifierMethodx30x6c08c8c4CallDelegate> PrinterTypeIdentifierList = new System.Collections.Generic.List<__AOPPrinterTypeIdentifierMethodx30x6c08c8c4CallDelegate>();

            public static System.Collections.Generic.List<System.Type> PrinterTypeIdentifierTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPPrinterDriverMethodx30x7a122394CallDelegate> PrinterDriverList = new System.Collections.Generic.List<__AOPPrinterDriverMethodx30x7a122394CallDelegate>();

            public static System.Collections.Generic.List<System.Type> PrinterDriverTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPNameMethodx30x880dc3b4CallDelegate> NameList = new System.Collections.Generic.List<__AOPNameMethodx30x880dc3b4CallDelegate>();

            public static System.Collections.Generic.List<System.Type> NameTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPDescriptionMethodx30x3d0782edCallDelegate> DescriptionList = new System.Collections.Generic.List<__AOPDescriptionMethodx30x3d0782edCallDelegate>();

            public static System.Collections.Generic.List<System.Type> DescriptionTypeList = new System.Collections.Generic.List<System.Type>();
            
            public static System.Collections.Generic.List<__AOPSubListMethodx30xd635e2f6CallDelegate> SubListList = new System.Collections.Generic.List<__AOPSubListMethodx30xd635e2f6CallDelegate>();

            public static System.Collections.Generic.List<System.Type> SubListTypeList = new System.Collections.Generic.List<System.Type>();
            
            [System.Diagnostics.DebuggerHidden()]
            public static int invokeIdx(LACCRMListWithList _instance, int _idx, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_idx = _instance.__wrappercache___k_idx;
                if (!(localwrappercache___k_idx == null) && !(idxList == null) && localwrappercache___k_idx.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_idx.Peek()) < idxList.Count)
                    {
                        while (locali < idxTypeList.Count && !(_instance.GetType().Equals(idxTypeList[locali]) || _instance.GetType().IsSubclassOf(idxTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < idxList.Count))
                        {
                            localwrappercache___k_idx.Pop();
                            localwrappercache___k_idx.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = idxList[locali];
                            localwrappercache___k_idx.Pop();
                            localwrappercache___k_idx.Push(locali + 1);
                            return delegateInstance(_instance, _idx);
                        }
                    }
                }
                return _instance.idxImpl(_idx, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string invokePrinterType(LACCRMListWithList _instance, string _PrinterType, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_PrinterType = _instance.__wrappercache___k_PrinterType;
                if (!(localwrappercache___k_PrinterType == null) && !(PrinterTypeList == null) && localwrappercache___k_PrinterType.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_PrinterType.Peek()) < PrinterTypeList.Count)
                    {
                        while (locali < PrinterTypeTypeList.Count && !(_instance.GetType().Equals(PrinterTypeTypeList[locali]) || _instance.GetType().IsSubclassOf(PrinterTypeTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < PrinterTypeList.Count))
                        {
                            localwrappercache___k_PrinterType.Pop();
                            localwrappercache___k_PrinterType.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = PrinterTypeList[locali];
                            localwrappercache___k_PrinterType.Pop();
                            localwrappercache___k_PrinterType.Push(locali + 1);
                            return delegateInstance(_instance, _PrinterType);
                        }
                    }
                }
                return _instance.PrinterTypeImpl(_PrinterType, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string invokePrinterTypeIdentifier(LACCRMListWithList _instance, string _printerTypeIdentifier, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_PrinterTypeIdentifier = _instance.__wrappercache___k_PrinterTypeIdentifier;
                if (!(localwrappercache___k_PrinterTypeIdentifier == null) && !(PrinterTypeIdentifierList == null) && localwrappercache___k_PrinterTypeIdentifier.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_PrinterTypeIdentifier.Peek()) < PrinterTypeIdentifierList.Count)
                    {
                        while (locali < PrinterTypeIdentifierTypeList.Count && !(_instance.GetType().Equals(PrinterTypeIdentifierTypeList[locali]) || _instance.GetType().IsSubclassOf(PrinterTypeIdentifierTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < PrinterTypeIdentifierList.Count))
                        {
                            localwrappercache___k_PrinterTypeIdentifier.Pop();
                            localwrappercache___k_PrinterTypeIdentifier.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = PrinterTypeIdentifierList[locali];
                            localwrappercache___k_PrinterTypeIdentifier.Pop();
                            localwrappercache___k_PrinterTypeIdentifier.Push(locali + 1);
                            return delegateInstance(_instance, _printerTypeIdentifier);
                        }
                    }
                }
                return _instance.PrinterTypeIdentifierImpl(_printerTypeIdentifier, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string invokePrinterDriver(LACCRMListWithList _instance, string _printerDriver, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_PrinterDriver = _instance.__wrappercache___k_PrinterDriver;
                if (!(localwrappercache___k_PrinterDriver == null) && !(PrinterDriverList == null) && localwrappercache___k_PrinterDriver.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_PrinterDriver.Peek()) < PrinterDriverList.Count)
                    {
                        while (locali < PrinterDriverTypeList.Count && !(_instance.GetType().Equals(PrinterDriverTypeList[locali]) || _instance.GetType().IsSubclassOf(PrinterDriverTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < PrinterDriverList.Count))
                        {
                            localwrappercache___k_PrinterDriver.Pop();
                            localwrappercache___k_PrinterDriver.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = PrinterDriverList[locali];
                            localwrappercache___k_PrinterDriver.Pop();
                            localwrappercache___k_PrinterDriver.Push(locali + 1);
                            return delegateInstance(_instance, _printerDriver);
                        }
                    }
                }
                return _instance.PrinterDriverImpl(_printerDriver, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string invokeName(LACCRMListWithList _instance, string _name, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_Name = _instance.__wrappercache___k_Name;
                if (!(localwrappercache___k_Name == null) && !(NameList == null) && localwrappercache___k_Name.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_Name.Peek()) < NameList.Count)
                    {
                        while (locali < NameTypeList.Count && !(_instance.GetType().Equals(NameTypeList[locali]) || _instance.GetType().IsSubclassOf(NameTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < NameList.Count))
                        {
                            localwrappercache___k_Name.Pop();
                            localwrappercache___k_Name.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = NameList[locali];
                            localwrappercache___k_Name.Pop();
                            localwrappercache___k_Name.Push(locali + 1);
                            return delegateInstance(_instance, _name);
                        }
                    }
                }
                return _instance.NameImpl(_name, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string invokeDescription(LACCRMListWithList _instance, string _description, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_Description = _instance.__wrappercache___k_Description;
                if (!(localwrappercache___k_Description == null) && !(DescriptionList == null) && localwrappercache___k_Description.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_Description.Peek()) < DescriptionList.Count)
                    {
                        while (locali < DescriptionTypeList.Count && !(_instance.GetType().Equals(DescriptionTypeList[locali]) || _instance.GetType().IsSubclassOf(DescriptionTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < DescriptionList.Count))
                        {
                            localwrappercache___k_Description.Pop();
                            localwrappercache___k_Description.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = DescriptionList[locali];
                            localwrappercache___k_Description.Pop();
                            localwrappercache___k_Description.Push(locali + 1);
                            return delegateInstance(_instance, _description);
                        }
                    }
                }
                return _instance.DescriptionImpl(_description, _useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Array invokeSubList(LACCRMListWithList _instance, Microsoft.Dynamics.Ax.Xpp.Array _list, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> localwrappercache___k_SubList = _instance.__wrappercache___k_SubList;
                if (!(localwrappercache___k_SubList == null) && !(SubListList == null) && localwrappercache___k_SubList.Count != 0)
                {
                    int locali;
                    if ((locali = localwrappercache___k_SubList.Peek()) < SubListList.Count)
                    {
                        while (locali < SubListTypeList.Count && !(_instance.GetType().Equals(SubListTypeList[locali]) || _instance.GetType().IsSubclassOf(SubListTypeList[locali])))
                        {
                            locali++;
                        }
                        if (!(locali < SubListList.Count))
                        {
                            localwrappercache___k_SubList.Pop();
                            localwrappercache___k_SubList.Push(locali);
                        }
                        else
                        {
                            var delegateInstance = SubListList[locali];
                            localwrappercache___k_SubList.Pop();
                            localwrappercache___k_SubList.Push(locali + 1);
                            return delegateInstance(_instance, _list);
                        }
                    }
                }
                return _instance.SubListImpl(_list, _useCurrentValue);
            }
        }

        public delegate string __AOPDescriptionMethodx30x3d0782edCallDelegate(LACCRMListWithList _instance, string _description);

        public delegate string __AOPNameMethodx30x880dc3b4CallDelegate(LACCRMListWithList _instance, string _name);

        public delegate string __AOPPrinterDriverMethodx30x7a122394CallDelegate(LACCRMListWithList _instance, string _printerDriver);

        public delegate string __AOPPrinterTypeMethodx30x802cbf44CallDelegate(LACCRMListWithList _instance, string _PrinterType);

        public delegate string __AOPPrinterTypeIdentifierMethodx30x6c08c8c4CallDelegate(LACCRMListWithList _instance, string _printerTypeIdentifier);

        public delegate Microsoft.Dynamics.Ax.Xpp.Array __AOPSubListMethodx30xd635e2f6CallDelegate(LACCRMListWithList _instance, Microsoft.Dynamics.Ax.Xpp.Array _list);

        public delegate int __AOPIdxMethodx30xd3da7e7eCallDelegate(LACCRMListWithList _instance, int _idx);
    }
}
