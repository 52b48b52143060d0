using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json.Linq;


namespace Dynamics.AX.Application
{
	[CompilerType(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public class LACPrintServiceContract : XppObjectBase
	{
		public class LACPrintServiceContractCoCHelper
		{
			public delegate string PrintReportDel(LACPrintServiceContract that, JObject _parameters);
			public static List<PrintReportDel> PrintReportList = new List<PrintReportDel>();
			public static List<Type> PrintReportTypeList = new List<Type>();
			public delegate string PrintReportCRMStdDel(LACPrintServiceContract that, string id, string orglcid, string orgname, string type, string userlcid);
			public static List<PrintReportCRMStdDel> PrintReportCRMStdList = new List<PrintReportCRMStdDel>();
			public static List<Type> PrintReportCRMStdTypeList = new List<Type>();
			public delegate string PrintReportStrDel(LACPrintServiceContract that, string _parameters);
			public static List<PrintReportStrDel> PrintReportStrList = new List<PrintReportStrDel>();
			public static List<Type> PrintReportStrTypeList = new List<Type>();
			[DebuggerHidden]
			public static string PrintReport(LACPrintServiceContract instance, JObject _parameters)
			{ 
				System.Collections.Generic.Stack<int> chain = instance.printReportChain;
				if (chain != null && PrintReportList != null && chain.Count != 0)
				{
					int index = chain.Peek();
					if (index < PrintReportList.Count)
					{
						while (index < PrintReportTypeList.Count
							&& !(instance.GetType().Equals(PrintReportTypeList[index]) || instance.GetType().IsSubclassOf(PrintReportTypeList[index])))
						{
							index++;
						}
						if (index < PrintReportList.Count)
						{
							PrintReportDel next = PrintReportList[index];
							chain.Pop();
							chain.Push(index + 1);
							return next(instance, _parameters);
						}
						chain.Pop();
						chain.Push(index);
					}
				}
				return instance.PrintReportBase(_parameters);
			}


			[DebuggerHidden]
			public static string PrintReportCRMStd(LACPrintServiceContract instance, string id, string orglcid, string orgname, string type, string userlcid)
			{ 
				System.Collections.Generic.Stack<int> chain = instance.printReportCRMStdChain;
				if (chain != null && PrintReportCRMStdList != null && chain.Count != 0)
				{
					int index = chain.Peek();
					if (index < PrintReportCRMStdList.Count)
					{
						while (index < PrintReportCRMStdTypeList.Count
							&& !(instance.GetType().Equals(PrintReportCRMStdTypeList[index]) || instance.GetType().IsSubclassOf(PrintReportCRMStdTypeList[index])))
						{
							index++;
						}
						if (index < PrintReportCRMStdList.Count)
						{
							PrintReportCRMStdDel next = PrintReportCRMStdList[index];
							chain.Pop();
							chain.Push(index + 1);
							return next(instance, id, orglcid, orgname, type, userlcid);
						}
						chain.Pop();
						chain.Push(index);
					}
				}
				return instance.PrintReportCRMStdBase(id, orglcid, orgname, type, userlcid);
			}


			[DebuggerHidden]
			public static string PrintReportStr(LACPrintServiceContract instance, string _parameters)
			{ 
				System.Collections.Generic.Stack<int> chain = instance.printReportStrChain;
				if (chain != null && PrintReportStrList != null && chain.Count != 0)
				{
					int index = chain.Peek();
					if (index < PrintReportStrList.Count)
					{
						while (index < PrintReportStrTypeList.Count
							&& !(instance.GetType().Equals(PrintReportStrTypeList[index]) || instance.GetType().IsSubclassOf(PrintReportStrTypeList[index])))
						{
							index++;
						}
						if (index < PrintReportStrList.Count)
						{
							PrintReportStrDel next = PrintReportStrList[index];
							chain.Pop();
							chain.Push(index + 1);
							return next(instance, _parameters);
						}
						chain.Pop();
						chain.Push(index);
					}
				}
				return instance.PrintReportStrBase(_parameters);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LACPrintServiceContractId;
		[DebuggerHidden]
		public LACPrintServiceContract()
		{
		}
		[GeneratedCode("xppc", "7.0.0.0")]
		static LACPrintServiceContract()
		{
			try
			{
				__k_LACPrintServiceContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("LACPrintServiceContract");
			}
			catch(Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
			}
		}

		public static XppPrePostDelegate PrintReportPreHandler;
		public static XppPrePostDelegate PrintReportPostHandler;
		public static XppPrePostDelegate PrintReportStrPreHandler;
		public static XppPrePostDelegate PrintReportStrPostHandler;
		public static XppPrePostDelegate PrintReportCRMStdPreHandler;
		public static XppPrePostDelegate PrintReportCRMStdPostHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal Object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACPrintServiceContract), this); 
			}
		}
		private System.Collections.Generic.Stack<int> printReportChain;
		private System.Collections.Generic.Stack<int> printReportStrChain;
		private System.Collections.Generic.Stack<int> printReportCRMStdChain;
		public override int handle()
		{
			return __k_LACPrintServiceContractId;
		}
		[DebuggerHidden]
		public virtual string PrintReport(JObject _parameters)
		{ 
			try
			{
				if (printReportChain == null)
				{
					printReportChain = new System.Collections.Generic.Stack<int>();
				}

				printReportChain.Push(0);
				return LACPrintServiceContractCoCHelper.PrintReport(this, _parameters);
			}
			finally
			{
				printReportChain.Pop();
			}
		}
		public string PrintReportBase(JObject _parameters)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReport", 43u);
				if (PrintReportPreHandler != null || PrintReportPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (PrintReportPreHandler != null)
					{
						xppPrePostArgs.addArg("_parameters", _parameters);
						PrintReportPreHandler(xppPrePostArgs);
						_parameters = (JObject)xppPrePostArgs.getArg("_parameters");
					}
				}
				System.Collections.IEnumerator enumerator = null;
				object token = null;
				Newtonsoft.Json.Linq.JValue _value = null;
				string _key = PredefinedFunctions.GetNullString();
				string _valueText = PredefinedFunctions.GetNullString();
				string text = PredefinedFunctions.GetNullString();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_parameters) ? _parameters.Count <= 0 : true)
				{
					result = "No parameters recieved!";
				}
				else
				{
					text = "Test succeeded: ";
					enumerator = _parameters.GetEnumerator();
					while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(enumerator.MoveNext()))
					{
						token = enumerator.Current;
						_key = Global.clr2XppStr(CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(token, "get_Key", new object[0])));
						_value = (Newtonsoft.Json.Linq.JValue)Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(token, "get_Value", new object[0]);
						_valueText = Global.clr2XppStr(CastHelper.ObjectToString(_value.Value));
						text = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(text, PredefinedFunctions.strfmt(" %1:%2, ", _key, _valueText));
					}
					result = text;
				}
				if (PrintReportPostHandler != null)
				{
					xppPrePostArgs.setArg("_parameters", _parameters);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					PrintReportPostHandler(xppPrePostArgs);
					_parameters = (JObject)xppPrePostArgs.getArg("_parameters");
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReport", 43u);
			}
			return result;
		}
		[DebuggerHidden]
		[SysEntryPointAttribute(true)]
		public virtual string PrintReportStr(string _parameters)
		{ 
			try
			{
				if (printReportStrChain == null)
				{
					printReportStrChain = new System.Collections.Generic.Stack<int>();
				}

				printReportStrChain.Push(0);
				return LACPrintServiceContractCoCHelper.PrintReportStr(this, _parameters);
			}
			finally
			{
				printReportStrChain.Pop();
			}
		}
		public string PrintReportStrBase(string _parameters)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReportStr", 59u);
				if (PrintReportStrPreHandler != null || PrintReportStrPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (PrintReportStrPreHandler != null)
					{
						xppPrePostArgs.addArg("_parameters", _parameters);
						PrintReportStrPreHandler(xppPrePostArgs);
						_parameters = CastHelper.ObjectToString(xppPrePostArgs.getArg("_parameters"));
					}
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_parameters))
				{
					result = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus("Test succeeded: ", _parameters);
				}
				else
				{
					result = "No parameters recieved!";
				}
				if (PrintReportStrPostHandler != null)
				{
					xppPrePostArgs.setArg("_parameters", _parameters);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					PrintReportStrPostHandler(xppPrePostArgs);
					_parameters = CastHelper.ObjectToString(xppPrePostArgs.getArg("_parameters"));
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReportStr", 59u);
			}
			return result;
		}
		[DebuggerHidden]
		[SysEntryPointAttribute(true)]
		public virtual string PrintReportCRMStd(string id, string orglcid, string orgname, string type, string userlcid)
		{ 
			try
			{
				if (printReportCRMStdChain == null)
				{
					printReportCRMStdChain = new System.Collections.Generic.Stack<int>();
				}

				printReportCRMStdChain.Push(0);
				return LACPrintServiceContractCoCHelper.PrintReportCRMStd(this, id, orglcid, orgname, type, userlcid);
			}
			finally
			{
				printReportCRMStdChain.Pop();
			}
		}
		public string PrintReportCRMStdBase(string id, string orglcid, string orgname, string type, string userlcid)
		{
			XppPrePostArgs xppPrePostArgs = null;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReportCRMStd", 75u);
				if (PrintReportCRMStdPreHandler != null || PrintReportCRMStdPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (PrintReportCRMStdPreHandler != null)
					{
						xppPrePostArgs.addArg("id", id);
						xppPrePostArgs.addArg("orglcid", orglcid);
						xppPrePostArgs.addArg("orgname", orgname);
						xppPrePostArgs.addArg("type", type);
						xppPrePostArgs.addArg("userlcid", userlcid);
						PrintReportCRMStdPreHandler(xppPrePostArgs);
						id = CastHelper.ObjectToString(xppPrePostArgs.getArg("id"));
						orglcid = CastHelper.ObjectToString(xppPrePostArgs.getArg("orglcid"));
						orgname = CastHelper.ObjectToString(xppPrePostArgs.getArg("orgname"));
						type = CastHelper.ObjectToString(xppPrePostArgs.getArg("type"));
						userlcid = CastHelper.ObjectToString(xppPrePostArgs.getArg("userlcid"));
					}
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(id)
					&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(orglcid)
					&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(orgname)
					&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(type)
					&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(userlcid))
				{
					result = PredefinedFunctions.strfmt("Test succeeded: id=%1, orglcid=%2, orgname=%3, type=%4, userlcid=%5", id, orglcid, orgname, type, userlcid);
				}
				else
				{
					result = "No parameters recieved!";
				}
				if (PrintReportCRMStdPostHandler != null)
				{
					xppPrePostArgs.setArg("id", id);
					xppPrePostArgs.setArg("orglcid", orglcid);
					xppPrePostArgs.setArg("orgname", orgname);
					xppPrePostArgs.setArg("type", type);
					xppPrePostArgs.setArg("userlcid", userlcid);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					PrintReportCRMStdPostHandler(xppPrePostArgs);
					id = CastHelper.ObjectToString(xppPrePostArgs.getArg("id"));
					orglcid = CastHelper.ObjectToString(xppPrePostArgs.getArg("orglcid"));
					orgname = CastHelper.ObjectToString(xppPrePostArgs.getArg("orgname"));
					type = CastHelper.ObjectToString(xppPrePostArgs.getArg("type"));
					userlcid = CastHelper.ObjectToString(xppPrePostArgs.getArg("userlcid"));
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACPrintServiceContract.xpp", "Dynamics.AX.Application.LACPrintServiceContract::PrintReportCRMStd", 75u);
			}
			return result;
		}
	}
}
