using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Web;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{

	[CompilerTypeAttribute((CompilerElementType)0)]
	public class LACCRMReportExecute : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LACCRMReportExecuteId;

		[GeneratedCode("xppc", "7.0.0.0")]
		static LACCRMReportExecute()
		{
			try
			{
				__k_LACCRMReportExecuteId = PredefinedFunctions.ClassName2Id("LACCRMReportExecute");
			}
			catch (Exception baseException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", baseException);
			}
		}

		private static void __InitStaticFields()
		{
			if (__k_staticFieldsInitialized)
			{
				return;
			}
			__k_staticFieldsInitialized = true;
		}

		public static XppPrePostDelegate getContextMapPre;

		public static XppPrePostDelegate getContextMapPost;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 1)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 1), value);
			}
		}

		public override int handle()
		{
			return LACCRMReportExecute.__k_LACCRMReportExecuteId;
		}

		public static XppPrePostDelegate initContractFromParametersPre;

		public static XppPrePostDelegate initContractFromParametersPost;

		public static XppPrePostDelegate executeReportPre;

		public static XppPrePostDelegate executeReportPost;

		public static XppPrePostDelegate findReportFromParametersPre;

		public static XppPrePostDelegate findReportFromParametersPost;

		public static XppPrePostDelegate mainPre;

		public static XppPrePostDelegate mainPost;

		public static Map getContextMapCore([In] string recordContext)
		{
			__InitStaticFields();
			XppPrePostArgs arg = default(XppPrePostArgs);
			Map result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::getContextMap", 59u);
				if (getContextMapPre != null || getContextMapPost != null)
				{
					arg = new XppPrePostArgs(null);
					if (getContextMapPre != null)
					{
						arg.addArg("recordContext", recordContext);
						getContextMapPre(arg);
						recordContext = CastHelper.ObjectToString(arg.getArg("recordContext"));
					}
				}

				Map map = new Map(Types.String, Types.String);

				object[] parameterList;
				object[] parameterPair;
				string decodedContext = PredefinedFunctions.GetNullString();

				if (!TrueFalseHelper.TrueFalse(recordContext))
				{
					throw XppExceptions.Throw((int)Global.error("No data recieved!"));
				}
				decodedContext = HttpUtility.UrlDecode(recordContext);
				decodedContext = PredefinedFunctions.Strlwr(decodedContext);
				if (!TrueFalseHelper.TrueFalse(decodedContext))
				{
					throw XppExceptions.Throw((int)Global.error("Decoded URL does not contain any data!"));
				}
				parameterList = Global.str2con(decodedContext, LACCRMSymbols.ParameterSeparator, false);
				if (!TrueFalseHelper.TrueFalse(parameterList))
				{
					throw XppExceptions.Throw((int)Global.error("No parameters recieved!"));
				}
				int parameterIndex = 1;
				while (parameterIndex <= PredefinedFunctions.qlen(parameterList))
				{
					string stringValue = CastHelper.ObjectToString(PredefinedFunctions.qpeek(parameterList, parameterIndex));
					parameterPair = Global.str2con(stringValue, LACCRMSymbols.ParameterValueSeparator, false);
					if (PredefinedFunctions.qlen(parameterPair) == 2)
					{
						map.insert(PredefinedFunctions.qpeek(parameterPair, 1), PredefinedFunctions.qpeek(parameterPair, 2));
					}
					else
					{
						object[] formatArgs = new object[1]
						{
							stringValue
						};
						Global.warning(PredefinedFunctions.strfmt("Invalid parameter; %1", formatArgs));
					}
					parameterIndex++;
				}
				result = map;

				if (getContextMapPost != null)
				{
					arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
					arg.setReturnValue(result);
					arg.setArg("recordContext", recordContext);
					getContextMapPost(arg);
					recordContext = CastHelper.ObjectToString(arg.getArg("recordContext"));
					result = (arg.getReturnValue() as Map);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::getContextMap", 59u);
			}
			return result;
		}

		public static void initContractFromParametersCore([In] LACRunQueryDataContract dataContract, [In] Map parameters)
		{
			__InitStaticFields();
			XppPrePostArgs arg = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::initContractFromParameters", 83u);
				if (initContractFromParametersPre != null || initContractFromParametersPost != null)
				{
					arg = new XppPrePostArgs(null);
					if (initContractFromParametersPre != null)
					{
						arg.addArg("dataContract", dataContract);
						arg.addArg("parameters", parameters);
						initContractFromParametersPre(arg);
						dataContract = (arg.getArg("dataContract") as LACRunQueryDataContract);
						parameters = (arg.getArg("parameters") as Map);
					}
				}

				MapEnumerator mapEnumerator = parameters.getEnumerator();
				while (mapEnumerator.Movenext())
				{
					if (EqualHelper.Equal(mapEnumerator.currentKey(), "q"))
					{
						List list = mapEnumerator.currentValue() as List;
						ListEnumerator listEnumerator = list.getEnumerator();
						int contextIndex = 0;
						while (listEnumerator.Movenext())
						{
							MapEnumerator contextEnumerator = LACCRMReportExecute.getContextMap(CastHelper.ObjectToString(listEnumerator.Current())).getEnumerator();
							while (contextEnumerator.Movenext())
							{
								LACParametersMap parametersMap = ((LACRunDataContract)dataContract).parametersRunMap();
								object key = contextEnumerator.currentKey();
								string suffix;
								if (contextIndex != 0)
								{
									object[] formatArgs = new object[1]
									{
										contextIndex
									};
									suffix = PredefinedFunctions.strfmt("[%1]", formatArgs);
								}
								else
								{
									suffix = "";
								}
								parametersMap.insert(PlusHelper.Plus(key, suffix), contextEnumerator.currentValue(), CastHelper.ObjectToString(contextEnumerator.currentValue()));
							}
							contextIndex++;
						}
					}
				}

				if (initContractFromParametersPost != null)
				{
					arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
					arg.setArg("dataContract", dataContract);
					arg.setArg("parameters", parameters);
					initContractFromParametersPost(arg);
					dataContract = (arg.getArg("dataContract") as LACRunQueryDataContract);
					parameters = (arg.getArg("parameters") as Map);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::initContractFromParameters", 83u);
			}
		}

		public static bool executeReportCore([In] Map parameters)
		{
			__InitStaticFields();
			XppPrePostArgs arg = default(XppPrePostArgs);
			IntPtr prefix = default(IntPtr);
			int tryBlockLevel = 0;
			bool result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::executeReport", 105u);
				if (executeReportPre != null || executeReportPost != null)
				{
					arg = new XppPrePostArgs(null);
					if (executeReportPre != null)
					{
						arg.addArg("parameters", parameters);
						executeReportPre(arg);
						parameters = (arg.getArg("parameters") as Map);
					}
				}

				bool succeeded = false;
				int retryCount = PredefinedFunctions.SwapOutRetryCount();
				int tryStart = PredefinedFunctions.TryStart(ref prefix);
				try
				{
					tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						PredefinedFunctions.EnterTryBlock();
						LACReport report = LACCRMReportExecute.findReportFromParameters(parameters);
						LACRunQueryServiceController controller = LACRunQueryServiceController.newReport(report.ReportName, false);
						LACCRMReportExecute.initContractFromParameters(controller.parmLACRunQueryDataContract(), parameters);
						controller.parmUIBuilder(new LACCRMRunQueryUIBuilder(controller.parmLACRunQueryDataContract(), controller, report.ReportName));
						((LACRunController)controller).startOperation();
						SRSReportExecutionInfo executionInfo = ((LACRunDataContract)controller.parmLACRunQueryDataContract()).parmReportExecutionInfo();
						succeeded = executionInfo.parmIsSuccessful();
					}
					catch (Exception ex)
					{
						PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
						CLRInterop.setCLRException(ex);
						PredefinedFunctions.ttsabort();
						if (tryStart != 0)
						{
							throw;
						}
						succeeded = false;
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(prefix);
					PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
					PredefinedFunctions.ReplaceRetryCount(retryCount);
				}
				result = succeeded;

				if (executeReportPost != null)
				{
					arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
					arg.setReturnValue(result);
					arg.setArg("parameters", parameters);
					executeReportPost(arg);
					parameters = (arg.getArg("parameters") as Map);
					result = CastHelper.ToBoolean(arg.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::executeReport", 105u);
			}
			return result;
		}

		public static LACReport findReportFromParametersCore([In] Map parameters)
		{
			__InitStaticFields();
			XppPrePostArgs arg = default(XppPrePostArgs);
			LACReport result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::findReportFromParameters", 110u);
				if (findReportFromParametersPre != null || findReportFromParametersPost != null)
				{
					arg = new XppPrePostArgs(null);
					if (findReportFromParametersPre != null)
					{
						arg.addArg("parameters", parameters);
						findReportFromParametersPre(arg);
						parameters = (arg.getArg("parameters") as Map);
					}
				}

				result = LACReport.find("CRMReport");

				if (findReportFromParametersPost != null)
				{
					arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
					arg.setReturnValue(result);
					arg.setArg("parameters", parameters);
					findReportFromParametersPost(arg);
					parameters = (arg.getArg("parameters") as Map);
					Common common = CastHelper.ObjectToCommon(arg.getReturnValue());
					if (common != null && common.GetType() != typeof(Common))
					{
						result = (LACReport)common.GetMapTable();
					}
					else
					{
						result = new LACReport();
						result.SetNullCursor();
					}
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::findReportFromParameters", 110u);
			}
			return result;
		}

		public static void mainCore([In] Args args)
		{
			__InitStaticFields();
			XppPrePostArgs arg = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::main", 115u);
				if (mainPre != null || mainPost != null)
				{
					arg = new XppPrePostArgs(null);
					if (mainPre != null)
					{
						arg.addArg("args", args);
						mainPre(arg);
						args = (arg.getArg("args") as Args);
					}
				}
				LACCRMReportExecute.executeReport(LACWebSessionHandler.GetQueryStringValuesFromSession());

				if (mainPost != null)
				{
					arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
					arg.setArg("args", args);
					mainPost(arg);
					args = (arg.getArg("args") as Args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecute.xpp", "Dynamics.AX.Application.LACCRMReportExecute::main", 115u);
			}
		}

		public static Stack<int> getContextMapCallStack
		{
			get
			{
				LACCRMReportExecute.__InitStaticFields();
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 2));
			}
			set
			{
				LACCRMReportExecute.__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 2), value);
			}
		}

		public static Stack<int> initContractFromParametersCallStack
		{
			get
			{
				LACCRMReportExecute.__InitStaticFields();
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 3));
			}
			set
			{
				LACCRMReportExecute.__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 3), value);
			}
		}

		public static Stack<int> executeReportCallStack
		{
			get
			{
				LACCRMReportExecute.__InitStaticFields();
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 4));
			}
			set
			{
				LACCRMReportExecute.__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 4), value);
			}
		}

		public static Stack<int> findReportFromParametersCallStack
		{
			get
			{
				LACCRMReportExecute.__InitStaticFields();
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 5));
			}
			set
			{
				LACCRMReportExecute.__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 5), value);
			}
		}

		public static Stack<int> mainCallStack
		{
			get
			{
				LACCRMReportExecute.__InitStaticFields();
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 6));
			}
			set
			{
				LACCRMReportExecute.__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(LACCRMReportExecute).TypeHandle.Value, 6), value);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMReportExecute), this);
			}
		}

		[DebuggerHidden]
		public LACCRMReportExecute()
		{
		}

		public delegate Map GetContextMapDelegate(string recordContext);

		public delegate void InitContractFromParametersDelegate(LACRunQueryDataContract dataContract, Map parameters);

		public delegate bool ExecuteReportDelegate(Map parameters);

		public delegate LACReport FindReportFromParametersDelegate(Map parameters);

		public delegate void MainDelegate(Args args);

		[DebuggerHidden]
		public static Map getContextMap([In] string recordContext)
		{
			try
			{
				if (getContextMapCallStack == null)
				{
					getContextMapCallStack = new Stack<int>();
				}
				getContextMapCallStack.Push(0);
				return LACCRMReportExecute.LACCRMReportExecuteCoCHelper.invokeGetContextMap(null, recordContext);
			}
			finally
			{
				getContextMapCallStack.Pop();
			}
		}

		[DebuggerHidden]
		public static void initContractFromParameters([In] LACRunQueryDataContract dataContract, [In] Map parameters)
		{
			try
			{
				if (initContractFromParametersCallStack == null)
				{
					initContractFromParametersCallStack = new Stack<int>();
				}
				initContractFromParametersCallStack.Push(0);
				LACCRMReportExecute.LACCRMReportExecuteCoCHelper.invokeInitContractFromParameters(null, dataContract, parameters);
			}
			finally
			{
				initContractFromParametersCallStack.Pop();
			}
		}

		[DebuggerHidden]
		public static bool executeReport([In] Map parameters)
		{
			try
			{
				if (executeReportCallStack == null)
				{
					executeReportCallStack = new Stack<int>();
				}
				executeReportCallStack.Push(0);
				return LACCRMReportExecute.LACCRMReportExecuteCoCHelper.invokeExecuteReport(null, parameters);
			}
			finally
			{
				executeReportCallStack.Pop();
			}
		}

		[DebuggerHidden]
		public static LACReport findReportFromParameters([In] Map parameters)
		{
			try
			{
				if (findReportFromParametersCallStack == null)
				{
					findReportFromParametersCallStack = new Stack<int>();
				}
				findReportFromParametersCallStack.Push(0);
				return LACCRMReportExecute.LACCRMReportExecuteCoCHelper.invokeFindReportFromParameters(null, parameters);
			}
			finally
			{
				findReportFromParametersCallStack.Pop();
			}
		}

		[DebuggerHidden]
		public static void main([In] Args args)
		{
			try
			{
				if (mainCallStack == null)
				{
					mainCallStack = new Stack<int>();
				}
				mainCallStack.Push(0);
				LACCRMReportExecute.LACCRMReportExecuteCoCHelper.invokeMain(null, args);
			}
			finally
			{
				mainCallStack.Pop();
			}
		}

		public class LACCRMReportExecuteCoCHelper
		{
			public static List<LACCRMReportExecute.GetContextMapDelegate> getContextMapList = new List<LACCRMReportExecute.GetContextMapDelegate>();

			public static List<LACCRMReportExecute.InitContractFromParametersDelegate> initContractFromParametersList = new List<LACCRMReportExecute.InitContractFromParametersDelegate>();

			public static List<LACCRMReportExecute.ExecuteReportDelegate> executeReportList = new List<LACCRMReportExecute.ExecuteReportDelegate>();

			public static List<LACCRMReportExecute.FindReportFromParametersDelegate> findReportFromParametersList = new List<LACCRMReportExecute.FindReportFromParametersDelegate>();

			public static List<LACCRMReportExecute.MainDelegate> mainList = new List<LACCRMReportExecute.MainDelegate>();

			[DebuggerHidden]
			public static Map invokeGetContextMap(LACCRMReportExecute instance, string recordContext)
			{
				Stack<int> stack = LACCRMReportExecute.getContextMapCallStack;
				if (stack != null && getContextMapList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < getContextMapList.Count)
					{
						LACCRMReportExecute.GetContextMapDelegate next = getContextMapList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(recordContext);
					}
				}
				return LACCRMReportExecute.getContextMapCore(recordContext);
			}

			[DebuggerHidden]
			public static void invokeInitContractFromParameters(LACCRMReportExecute instance, LACRunQueryDataContract dataContract, Map parameters)
			{
				Stack<int> stack = LACCRMReportExecute.initContractFromParametersCallStack;
				if (stack != null && initContractFromParametersList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < initContractFromParametersList.Count)
					{
						LACCRMReportExecute.InitContractFromParametersDelegate next = initContractFromParametersList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(dataContract, parameters);
						return;
					}
				}
				LACCRMReportExecute.initContractFromParametersCore(dataContract, parameters);
			}

			[DebuggerHidden]
			public static bool invokeExecuteReport(LACCRMReportExecute instance, Map parameters)
			{
				Stack<int> stack = LACCRMReportExecute.executeReportCallStack;
				if (stack != null && executeReportList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < executeReportList.Count)
					{
						LACCRMReportExecute.ExecuteReportDelegate next = executeReportList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(parameters);
					}
				}
				return LACCRMReportExecute.executeReportCore(parameters);
			}

			[DebuggerHidden]
			public static LACReport invokeFindReportFromParameters(LACCRMReportExecute instance, Map parameters)
			{
				Stack<int> stack = LACCRMReportExecute.findReportFromParametersCallStack;
				if (stack != null && findReportFromParametersList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < findReportFromParametersList.Count)
					{
						LACCRMReportExecute.FindReportFromParametersDelegate next = findReportFromParametersList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(parameters);
					}
				}
				return LACCRMReportExecute.findReportFromParametersCore(parameters);
			}

			[DebuggerHidden]
			public static void invokeMain(LACCRMReportExecute instance, Args args)
			{
				Stack<int> stack = LACCRMReportExecute.mainCallStack;
				if (stack != null && mainList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < mainList.Count)
					{
						LACCRMReportExecute.MainDelegate next = mainList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(args);
						return;
					}
				}
				LACCRMReportExecute.mainCore(args);
			}
		}
	}
}
