namespace Dynamics.AX.Application
{
	using System;
	using Microsoft.Dynamics.Ax.Xpp;
	using System.CodeDom.Compiler;
	using Dynamics.AX.Application.Attributes;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	[CompilerType(CompilerElementType.Class)]
	[FormControlAttribute("LACResizeDialogControl", "/resources/html/LACResizeDialogControl", "LACBuildResizeDialogControl")]
	public class LACResizeDialogControl : FormTemplateControl
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly System.Int32 __k_LACResizeDialogControlId;
		public static XppPrePostDelegate applyBuildPre, applyBuildPost;
		private Stack<System.Int32> applyBuildChainIndex;
		[DebuggerHidden()]
		protected LACResizeDialogControl()
		{
		}
		[GeneratedCode("xppc", "7.0.0.0")]
		static LACResizeDialogControl()
		{
			try
			{
				__k_LACResizeDialogControlId = PredefinedFunctions.ClassName2Id(@"LACResizeDialogControl");
			}
			catch (System.Exception __exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
			}
		}
		public override System.Int32 handle()
		{
			return LACResizeDialogControl.__k_LACResizeDialogControlId;
		}
		[DebuggerStepThroughAttribute()]
		protected override System.Boolean __shouldCallNew(System.Type _type)
		{
			return _type == typeof(LACResizeDialogControl);
		}
		[GeneratedCode("xppc", "7.0.0.0")]
		public void @new([In] FormBuildControl _build, [In] FormRun _formRun)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACResizeDialogControl.xpp", @"Dynamics.AX.Application.LACResizeDialogControl::new", 10u);
				base.@new(_build, _formRun);
				setTemplateId(@"LACResizeDialogControl");
				setResourceBundleName(@"/resources/html/LACResizeDialogControl");
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACResizeDialogControl.xpp", @"Dynamics.AX.Application.LACResizeDialogControl::new", 10u);
			}
		}
		[DebuggerHidden()]
		public override void applyBuild()
		{
			try
			{
				if (applyBuildChainIndex == null)
				{
					applyBuildChainIndex = new Stack<System.Int32>();
				}
				applyBuildChainIndex.Push(0);
				LACResizeDialogControlCoCHelper.invokeApplyBuild(this);
			}
			finally
			{
				applyBuildChainIndex.Pop();
			}
		}
		public void applyBuildInner()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/LACCE\AxClass_LACResizeDialogControl.xpp", @"Dynamics.AX.Application.LACResizeDialogControl::applyBuild", 20u);
				if (applyBuildPre != null || applyBuildPost != null)
				{
					args = new XppPrePostArgs(this);
					if (applyBuildPre != null)
					{
						applyBuildPre(args);
					}
				}
				LACBuildResizeDialogControl buildControl = null;
				base.applyBuild();
				buildControl = (LACBuildResizeDialogControl) build();
				if (applyBuildPost != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					applyBuildPost(args);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/LACCE\AxClass_LACResizeDialogControl.xpp", @"Dynamics.AX.Application.LACResizeDialogControl::applyBuild", 20u);
			}
		}
		public static LACBuildResizeDialogControl __createFormBuildControl(FormContainer _container, Dynamics.AX.Application.Form _form)
		{
			var _build = new LACBuildResizeDialogControl(_container);
			return _build;
		}
		public static LACResizeDialogControl __createFormControl(FormBuildControl _buildControl, FormRun _formRun)
		{
			var _control = new LACResizeDialogControl(_buildControl, _formRun);
			return _control;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal System.Object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACResizeDialogControl), this);
			}
		}
		public LACResizeDialogControl(FormBuildControl _buildControl, FormRun _formRun) : base(_buildControl, _formRun)
		{
			if (__shouldCallNew(typeof(LACResizeDialogControl)))
			{
				@new(_buildControl, _formRun);
			}
		}
		public delegate void ApplyBuildDelegate(LACResizeDialogControl instance);
		public class LACResizeDialogControlCoCHelper
		{
			public static List<LACResizeDialogControl.ApplyBuildDelegate> applyBuildList = new List<LACResizeDialogControl.ApplyBuildDelegate>();
			public static List<System.Type> applyBuildTypeList = new List<System.Type>();
			[DebuggerHidden()]
			public static void invokeApplyBuild(LACResizeDialogControl instance)
			{
				Stack<System.Int32> chainIndex = instance.applyBuildChainIndex;
				if (chainIndex != null && applyBuildList != null && chainIndex.Count != 0)
				{
					System.Int32 index = chainIndex.Peek();
					if (index < applyBuildList.Count)
					{
						while (index < applyBuildTypeList.Count)
						{
							System.Boolean typeMatches = instance.GetType().Equals(applyBuildTypeList[index]) || instance.GetType().IsSubclassOf(applyBuildTypeList[index]);
							if (typeMatches)
							{
								break;
							}
							index++;
						}
						if (index < applyBuildList.Count)
						{
							LACResizeDialogControl.ApplyBuildDelegate next = applyBuildList[index];
							chainIndex.Pop();
							chainIndex.Push(index + 1);
							next(instance);
							return;
						}
						chainIndex.Pop();
						chainIndex.Push(index);
					}
				}
				instance.applyBuildInner();
			}
		}
	}
}
