namespace Dynamics.AX.Application
{
	using System;
	using Microsoft.Dynamics.Ax.Xpp;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Dynamics.AX.Application.Attributes;
	[CompilerType(CompilerElementType.Class)]
	[FormDesignControlAttribute("LAC CRM Auto-discovery")]
	public class LACBuildCRMAutoDiscoverCtrl : FormBuildControl
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly System.Int32 __k_LACBuildCRMAutoDiscoverCtrlId;
		public List Buttons;
		public static XppPrePostDelegate parmButtonsPre, parmButtonsPost;
		private Stack<System.Int32> parmButtonsChainIndex;
		[DebuggerHidden()]
		public LACBuildCRMAutoDiscoverCtrl()
		{
			__InitFields();
		}
		[GeneratedCode("xppc", "7.0.0.0")]
		static LACBuildCRMAutoDiscoverCtrl()
		{
			try
			{
				__k_LACBuildCRMAutoDiscoverCtrlId = PredefinedFunctions.ClassName2Id(@"LACBuildCRMAutoDiscoverCtrl");
			}
			catch (System.Exception __exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
			}
		}
		private void __InitFields()
		{
		}
		public override System.Int32 handle()
		{
			return LACBuildCRMAutoDiscoverCtrl.__k_LACBuildCRMAutoDiscoverCtrlId;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHidden()]
		[Dynamics.AX.Application.Attributes.FormDesignComponentCollectionAttribute("Buttons")]
		[Dynamics.AX.Application.Attributes.FormDesignComponentValidChildAttribute("LACCRMAutoDiscoveryDataContract", "Button")]
		public virtual List parmButtons([In] List _buttons, [In, DefaultParameterValueAttribute(true)] System.Boolean _isDefault)
		{
			if (_isDefault)
			{
				_buttons = Buttons;
			}
			try
			{
				if (parmButtonsChainIndex == null)
				{
					parmButtonsChainIndex = new Stack<System.Int32>();
				}
				parmButtonsChainIndex.Push(0);
				return LACBuildCRMAutoDiscoverCtrlCoCHelper.invokeParmButtons(this, _buttons, _isDefault);
			}
			finally
			{
				parmButtonsChainIndex.Pop();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute()]
		public List parmButtonsInner([In] List _buttons, [In, DefaultParameterValueAttribute(true)] System.Boolean _isDefault)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			List result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACBuildCRMAutoDiscoverCtrl.xpp", @"Dynamics.AX.Application.LACBuildCRMAutoDiscoverCtrl::parmButtons", 16u);
				if (parmButtonsPre != null || parmButtonsPost != null)
				{
					args = new XppPrePostArgs(this);
					if (parmButtonsPre != null)
					{
						args.addArg(@"_buttons", _buttons);
						parmButtonsPre(args);
						_buttons = (List) args.getArg(@"_buttons");
					}
				}
				if (!_isDefault)
				{
					Buttons = _buttons;
				}
				result = Buttons;
				if (parmButtonsPost != null)
				{
					args.setArg(@"_buttons", _buttons);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmButtonsPost(args);
					_buttons = (List) args.getArg(@"_buttons");
					result = (List) args.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACBuildCRMAutoDiscoverCtrl.xpp", @"Dynamics.AX.Application.LACBuildCRMAutoDiscoverCtrl::parmButtons", 16u);
			}
			return result;
		}
		public LACBuildCRMAutoDiscoverCtrl(FormContainer _container) : base(_container)
		{
			__InitFields();
		}
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal System.Object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACBuildCRMAutoDiscoverCtrl), this);
			}
		}
		public delegate List ParmButtonsDelegate(LACBuildCRMAutoDiscoverCtrl instance, List _buttons);
		public class LACBuildCRMAutoDiscoverCtrlCoCHelper
		{
			public static List<LACBuildCRMAutoDiscoverCtrl.ParmButtonsDelegate> parmButtonsList = new List<LACBuildCRMAutoDiscoverCtrl.ParmButtonsDelegate>();
			public static List<System.Type> parmButtonsTypeList = new List<System.Type>();
			[DebuggerHidden()]
			public static List invokeParmButtons(LACBuildCRMAutoDiscoverCtrl instance, List _buttons, System.Boolean _isDefault)
			{
				Stack<System.Int32> chainIndex = instance.parmButtonsChainIndex;
				if (chainIndex != null && parmButtonsList != null && chainIndex.Count != 0)
				{
					System.Int32 index = chainIndex.Peek();
					if (index < parmButtonsList.Count)
					{
						while (index < parmButtonsTypeList.Count)
						{
							System.Boolean typeMatches = instance.GetType().Equals(parmButtonsTypeList[index]) || instance.GetType().IsSubclassOf(parmButtonsTypeList[index]);
							if (typeMatches)
							{
								break;
							}
							index++;
						}
						if (index < parmButtonsList.Count)
						{
							LACBuildCRMAutoDiscoverCtrl.ParmButtonsDelegate next = parmButtonsList[index];
							chainIndex.Pop();
							chainIndex.Push(index + 1);
							return next(instance, _buttons);
						}
						chainIndex.Pop();
						chainIndex.Push(index);
					}
				}
				return instance.parmButtonsInner(_buttons, _isDefault);
			}
		}
	}
}
