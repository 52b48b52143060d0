using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
#pragma warning disable 1591

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	[FormControlAttribute("LACCloseWindowControl", "", "LACBuildCloseWindowControl")]
	public partial class LACCloseWindowControl : FormTemplateControl
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LACCloseWindowControlId;

		public FormProperty
			ButtonsProperty;

		public static XppPrePostDelegate __XppPrePostparmButtons0;

		public static XppPrePostDelegate __XppPrePostparmButtons1;

		public static XppPrePostDelegate __XppPrePostapplyBuild0;

		public static XppPrePostDelegate __XppPrePostapplyBuild1;

		private global::System.Collections.Generic.Stack<int> __stackPerThreadID_parmButtons;

		private global::System.Collections.Generic.Stack<int> __stackPerThreadID_applyBuild;

		public delegate void __wrappableMethodDelegate_applyBuild(LACCloseWindowControl __xppPlus_instance);

		public delegate List __wrappableMethodDelegate_parmButtons(LACCloseWindowControl __xppPlus_instance, List _value);

		public class LACCloseWindowControlCoCHelper
		{

			public static global::System.Collections.Generic.List<__wrappableMethodDelegate_parmButtons>
				parmButtonsList = new System.Collections.Generic.List<__wrappableMethodDelegate_parmButtons>();

			public static global::System.Collections.Generic.List<global::System.Type>
				parmButtonsTypeList = new System.Collections.Generic.List<global::System.Type>();

			public static global::System.Collections.Generic.List<__wrappableMethodDelegate_applyBuild>
				applyBuildList = new System.Collections.Generic.List<__wrappableMethodDelegate_applyBuild>();

			public static global::System.Collections.Generic.List<global::System.Type>
				applyBuildTypeList = new System.Collections.Generic.List<global::System.Type>();

			[DebuggerHidden]
			public static List parmButtons(LACCloseWindowControl instance, List _value, bool _isDefault)
			{
				var stack = instance.__stackPerThreadID_parmButtons;
				if (stack != null && parmButtonsList != null && stack.Count != 0)
				{
					var index = stack.Peek();
					if (index < parmButtonsList.Count)
					{
						while (index < parmButtonsTypeList.Count && !instance.GetType().Equals(parmButtonsTypeList[index]) && !instance.GetType().IsSubclassOf(parmButtonsTypeList[index]))
						{
							index = index + 1;
						}
						stack.Pop();
						if (index < parmButtonsList.Count)
						{
							stack.Push(index + 1);
							return parmButtonsList[index](instance
								, _value);
						}
						stack.Push(index);
					}
				}
				return instance.__parmButtons(_value, _isDefault);
			}

			[DebuggerHidden]
			public static void applyBuild(LACCloseWindowControl instance)
			{
				var stack = instance.__stackPerThreadID_applyBuild;
				if (stack != null && applyBuildList != null && stack.Count != 0)
				{
					var index = stack.Peek();
					if (index < applyBuildList.Count)
					{
						while (index < applyBuildTypeList.Count && !instance.GetType().Equals(applyBuildTypeList[index]) && !instance.GetType().IsSubclassOf(applyBuildTypeList[index]))
						{
							index = index + 1;
						}
						stack.Pop();
						if (index < applyBuildList.Count)
						{
							stack.Push(index + 1);
							applyBuildList[index](instance
								);
							return;
						}
						stack.Push(index);
					}
				}
				instance.__applyBuild();
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCloseWindowControl), this); } }

		[DebuggerHidden]
		protected LACCloseWindowControl() 
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static LACCloseWindowControl()
		{
			try
			{
				__k_LACCloseWindowControlId = PredefinedFunctions.ClassName2Id("LACCloseWindowControl");
			}
			catch (System.Exception _ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
			}
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return __k_LACCloseWindowControlId;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type _currentType)
		{
			return (_currentType == typeof(LACCloseWindowControl));
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public void @new([In] FormBuildControl _build, [In] FormRun _formRun)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::new", 15);
				base.@new(_build, _formRun);
				setTemplateId("LACCloseWindowControl");
				setResourceBundleName("/resources/html/LACCloseWindowControl");
				ButtonsProperty = addProperty("parmButtons", Types.Class);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::new", 15);
			}
		}

		public LACCloseWindowControl(FormBuildControl _build, FormRun _formRun)
		{
			__InitFields();
			if (__shouldCallNew(typeof(LACCloseWindowControl)))
			{
				@new(_build, _formRun);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[FormPropertyAttribute(FormPropertyKind.Value, "ButtonFields")]
		public virtual List parmButtons([In] List _value, [In] [DefaultParameterValue(true)] bool _isDefault)
		{
			if (_isDefault)
			{
				_value = ((List)(ButtonsProperty.parmValue()));
			}
			try
			{
				if (__stackPerThreadID_parmButtons == null)
				{
					__stackPerThreadID_parmButtons = new global::System.Collections.Generic.Stack<int>();
				}
				__stackPerThreadID_parmButtons.Push(0);
				return LACCloseWindowControl.LACCloseWindowControlCoCHelper.parmButtons(this, _value, _isDefault);
			}
			finally
			{
				__stackPerThreadID_parmButtons.Pop();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public List __parmButtons([In] List _value, [In] [DefaultParameterValue(true)] bool _isDefault)
		{
			XppPrePostArgs eventWhen_parmButtons = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::parmButtons", 27);
				if (__XppPrePostparmButtons0 != null || __XppPrePostparmButtons1 != null)
				{
					eventWhen_parmButtons = new XppPrePostArgs(this);
					if (__XppPrePostparmButtons0 != null)
					{
						eventWhen_parmButtons.addArg("_value", _value);
						__XppPrePostparmButtons0.Invoke(eventWhen_parmButtons);
						_value = ((List)(eventWhen_parmButtons.getArg("_value")));
					}
				}
				List result;
				if (!_isDefault)
				{
					ButtonsProperty.setValueOrBinding(_value);
					result = ((List)(ButtonsProperty.parmValue()));
				}
				else
				{
					result = _value;
				}
				if (__XppPrePostparmButtons1 != null)
				{
					eventWhen_parmButtons.setArg("_value", _value);
					eventWhen_parmButtons.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					eventWhen_parmButtons.setReturnValue(result);
					__XppPrePostparmButtons1.Invoke(eventWhen_parmButtons);
					_value = ((List)(eventWhen_parmButtons.getArg("_value")));
					result = ((List)(eventWhen_parmButtons.getReturnValue()));
				}
				return result;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::parmButtons", 27);
			}
		}

		[DebuggerHidden]
		public override void applyBuild()
		{
			try
			{
				if (__stackPerThreadID_applyBuild == null)
				{
					__stackPerThreadID_applyBuild = new global::System.Collections.Generic.Stack<int>();
				}
				__stackPerThreadID_applyBuild.Push(0);
				LACCloseWindowControl.LACCloseWindowControlCoCHelper.applyBuild(this);
			}
			finally
			{
				__stackPerThreadID_applyBuild.Pop();
			}
		}

		public void __applyBuild()
		{
			XppPrePostArgs eventWhen_applyBuild = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::applyBuild", 41);
				if (__XppPrePostapplyBuild0 != null || __XppPrePostapplyBuild1 != null)
				{
					eventWhen_applyBuild = new XppPrePostArgs(this);
					if (__XppPrePostapplyBuild0 != null)
					{
						__XppPrePostapplyBuild0.Invoke(eventWhen_applyBuild);
					}
				}
				LACBuildCloseWindowControl build = null;
				base.applyBuild();
				build = (LACBuildCloseWindowControl)(this.build());

				if (TrueFalseHelper.TrueFalse(build))
				{
					parmButtons(build.parmButtons(null, true), false);
				}
				if (__XppPrePostapplyBuild1 != null)
				{
					eventWhen_applyBuild.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__XppPrePostapplyBuild1.Invoke(eventWhen_applyBuild);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCloseWindowControl.xpp", "Dynamics.AX.Application.LACCloseWindowControl::applyBuild", 41);
			}
		}

		public static LACBuildCloseWindowControl __createFormBuildControl(FormContainer _formContainer, Form _form)
		{
			return new LACBuildCloseWindowControl(_formContainer);
		}

		public static LACCloseWindowControl __createFormControl(FormBuildControl _build, FormRun _formRun)
		{
			return new LACCloseWindowControl(_build, _formRun);
		}

		public string __parmButtons(string _value)
		{
			parmButtons((List)(FormControlUtil.convertStrToValue(Types.Class, _value, 0)), false);

			return _value;
		}

		public string __parmButtons()
		{
			return FormControlUtil.convertValueToStr(Types.Class, parmButtons(null, true), 0);
		}
	}
}
