/*
 * Stores four settings for a form control action: a control name, an enabled flag, an update-text
 * flag and an integer delay. Each setting has a parm accessor that returns the stored value, or
 * first writes it when _isDefault is false. Each public parm method pushes a start position of 0
 * onto a per-instance stack and calls the nested helper. The helper runs the next registered
 * handler whose type matches the instance, or falls through to the Impl method. Impl wraps the
 * read or write in optional static pre and post delegates and trace events, and the data-contract
 * properties send serialization through the same accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	[DataContract]
	[Dynamics.AX.Application.Attributes.DataContract]
	public partial class LACCloseWindowControlAction : XppObjectBase
	{
		/// <summary>
		/// Passed as the source identifier to every enter and exit trace event written by the Impl
		/// methods.
		/// </summary>
		private const string SourcePath = "xppSource://Source/LACCE\\AxClass_LACCloseWindowControlAction.xpp";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LACCloseWindowControlActionId;

		/// <summary>
		/// Starts as the null string set by __InitFields and changes only through parmControlName
		/// with _isDefault false. Every write is truncated to the FormControlName string length.
		/// </summary>
		public string FormControlName;

		public bool AutoCloseEnabled;

		public bool AutoCloseUpdateText;

		/// <summary>
		/// Written as given, with no range check here. A parmAutoCloseAfter call with _isDefault
		/// false and value 5 stores 5.
		/// </summary>
		public int AutoCloseAfter;

		/// <summary>
		/// The pre and post delegates are static, so a delegate assigned here fires for every
		/// instance of this class. While both are null, the Impl method skips building an
		/// XppPrePostArgs object.
		/// </summary>
		public static XppPrePostDelegate parmControlNamePre;

		public static XppPrePostDelegate parmControlNamePost;

		public static XppPrePostDelegate parmAutoCloseAfterPre;

		public static XppPrePostDelegate parmAutoCloseAfterPost;

		public static XppPrePostDelegate parmAutoCloseEnabledPre;

		public static XppPrePostDelegate parmAutoCloseEnabledPost;

		public static XppPrePostDelegate parmAutoCloseUpdateTextPre;

		public static XppPrePostDelegate parmAutoCloseUpdateTextPost;

		/// <summary>
		/// Holds the index of the next handler to try for this instance. It is a stack so that a
		/// nested call on the same instance, for example from inside a handler, gets its own
		/// position and leaves the outer one intact. The stack is created on first use.
		/// </summary>
		private Stack<int> controlNameChainPosition;

		private Stack<int> autoCloseAfterChainPosition;

		private Stack<int> autoCloseEnabledChainPosition;

		private Stack<int> autoCloseUpdateTextChainPosition;

		[DebuggerHidden]
		public LACCloseWindowControlAction()
		{
			// Constructor and deserialization share this setup, so both start from the same field
			// state.
			__InitFields();
		}

		static LACCloseWindowControlAction()
		{
			try
			{
				// If the runtime cannot supply an id, the wrapped exception fails the type
				// initializer, and any later use of this class throws.
				__k_LACCloseWindowControlActionId = PredefinedFunctions.ClassName2Id("LACCloseWindowControlAction");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		private void __InitFields()
		{
			FormControlName = PredefinedFunctions.GetNullString();
		}

		/// <summary>
		/// Returns the per-class id rather than anything instance-specific.
		/// </summary>
		public override int handle()
		{
			return __k_LACCloseWindowControlActionId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember("ControlName")]
		[Dynamics.AX.Application.Attributes.FormDesignProperty("Control Name", "Behavior")]
		public virtual string parmControlName(string _formControlName, bool _isDefault = true)
		{
			// When only reading, the caller's argument is replaced by the stored value, so
			// handlers and delegates see the current value and not a placeholder.
			if (_isDefault)
			{
				_formControlName = FormControlName;
			}
			try
			{
				if (controlNameChainPosition == null)
				{
					controlNameChainPosition = new Stack<int>();
				}
				// Pushing 0 starts the handler walk at the first registered entry. The pop in
				// finally keeps the stack balanced even when a handler throws.
				controlNameChainPosition.Push(0);
				return LACCloseWindowControlActionCoCHelper.parmControlName(this, _formControlName, _isDefault);
			}
			finally
			{
				controlNameChainPosition.Pop();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmControlNameImpl(string _formControlName, bool _isDefault = true)
		{
			XppPrePostArgs args = null;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmControlName", 20u);
				if (parmControlNamePre != null || parmControlNamePost != null)
				{
					args = new XppPrePostArgs(this);
					if (parmControlNamePre != null)
					{
						// The pre delegate receives the truncated value and may put a different
						// one back under the same argument name.
						args.addArg("_formControlName", EdtHelper.GetEdtStringTruncated(_formControlName, "FormControlName"));
						parmControlNamePre(args);
						_formControlName = CastHelper.ObjectToString(args.getArg("_formControlName"));
					}
				}
				// Truncated again because the pre delegate may have returned a longer string.
				_formControlName = EdtHelper.GetEdtStringTruncated(_formControlName, "FormControlName");
				if (!_isDefault)
				{
					FormControlName = EdtHelper.GetEdtStringTruncated(_formControlName, "FormControlName");
				}
				// The result comes from the field, not the argument. A read call therefore returns
				// the stored name whatever argument was passed in.
				result = FormControlName;
				// args cannot be null here, because the earlier branch created it whenever a post
				// delegate is attached.
				if (parmControlNamePost != null)
				{
					args.setArg("_formControlName", _formControlName);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmControlNamePost(args);
					_formControlName = CastHelper.ObjectToString(args.getArg("_formControlName"));
					// The post delegate can override the value the caller receives, but it does
					// not change the stored field.
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				// Placed in finally so the exit event pairs with the enter event even when a
				// delegate throws.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmControlName", 20u);
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember("AutoCloseAfter")]
		[Dynamics.AX.Application.Attributes.FormDesignProperty("Auto-close after ", "Behavior")]
		public virtual int parmAutoCloseAfter(int _autoCloseAfter, bool _isDefault = true)
		{
			// For example, parmAutoCloseAfter(99) reads, so 99 is replaced by the stored value
			// before any handler runs.
			if (_isDefault)
			{
				_autoCloseAfter = AutoCloseAfter;
			}
			try
			{
				if (autoCloseAfterChainPosition == null)
				{
					autoCloseAfterChainPosition = new Stack<int>();
				}
				// Same start-and-restore pattern as parmControlName, on this setting's own stack.
				autoCloseAfterChainPosition.Push(0);
				return LACCloseWindowControlActionCoCHelper.parmAutoCloseAfter(this, _autoCloseAfter, _isDefault);
			}
			finally
			{
				autoCloseAfterChainPosition.Pop();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public int parmAutoCloseAfterImpl(int _autoCloseAfter, bool _isDefault = true)
		{
			XppPrePostArgs args = null;
			int result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseAfter", 32u);
				if (parmAutoCloseAfterPre != null || parmAutoCloseAfterPost != null)
				{
					args = new XppPrePostArgs(this);
					if (parmAutoCloseAfterPre != null)
					{
						args.addArg("_autoCloseAfter", _autoCloseAfter);
						parmAutoCloseAfterPre(args);
						// Whatever object the pre delegate leaves under the argument name is
						// converted back to an int.
						_autoCloseAfter = CastHelper.ObjectToInt(args.getArg("_autoCloseAfter"));
					}
				}
				if (!_isDefault)
				{
					AutoCloseAfter = _autoCloseAfter;
				}
				// Unlike the string accessor, no truncation applies, so the stored int is returned
				// as written.
				result = AutoCloseAfter;
				if (parmAutoCloseAfterPost != null)
				{
					args.setArg("_autoCloseAfter", _autoCloseAfter);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmAutoCloseAfterPost(args);
					_autoCloseAfter = CastHelper.ObjectToInt(args.getArg("_autoCloseAfter"));
					// The final result is taken from the args return value, so a post delegate can
					// report a number other than the stored one.
					result = CastHelper.ObjectToInt(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseAfter", 32u);
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember("AutoCloseEnabled")]
		[Dynamics.AX.Application.Attributes.FormDesignProperty("Auto-close enabled", "Behavior")]
		public virtual bool parmAutoCloseEnabled(bool _autoCloseEnabled, bool _isDefault = true)
		{
			// Same read-substitution as the other accessors: a read call passes the stored flag
			// down the chain.
			if (_isDefault)
			{
				_autoCloseEnabled = AutoCloseEnabled;
			}
			try
			{
				if (autoCloseEnabledChainPosition == null)
				{
					autoCloseEnabledChainPosition = new Stack<int>();
				}
				autoCloseEnabledChainPosition.Push(0);
				return LACCloseWindowControlActionCoCHelper.parmAutoCloseEnabled(this, _autoCloseEnabled, _isDefault);
			}
			finally
			{
				autoCloseEnabledChainPosition.Pop();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public bool parmAutoCloseEnabledImpl(bool _autoCloseEnabled, bool _isDefault = true)
		{
			XppPrePostArgs args = null;
			bool result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseEnabled", 44u);
				if (parmAutoCloseEnabledPre != null || parmAutoCloseEnabledPost != null)
				{
					args = new XppPrePostArgs(this);
					if (parmAutoCloseEnabledPre != null)
					{
						args.addArg("_autoCloseEnabled", _autoCloseEnabled);
						parmAutoCloseEnabledPre(args);
						_autoCloseEnabled = CastHelper.ToBoolean(args.getArg("_autoCloseEnabled"));
					}
				}
				// The field is written only on an explicit set, after any change made by the pre
				// delegate.
				if (!_isDefault)
				{
					AutoCloseEnabled = _autoCloseEnabled;
				}
				result = AutoCloseEnabled;
				if (parmAutoCloseEnabledPost != null)
				{
					args.setArg("_autoCloseEnabled", _autoCloseEnabled);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmAutoCloseEnabledPost(args);
					// The argument is refreshed from the post delegate, but only result reaches
					// the caller.
					_autoCloseEnabled = CastHelper.ToBoolean(args.getArg("_autoCloseEnabled"));
					result = CastHelper.ToBoolean(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseEnabled", 44u);
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember("AutoCloseUpdateText")]
		[Dynamics.AX.Application.Attributes.FormDesignProperty("Auto-clsoe update text", "Behavior")]
		public virtual bool parmAutoCloseUpdateText(bool _autoCloseUpdateText, bool _isDefault = true)
		{
			// A read call replaces the argument with the stored update-text flag.
			if (_isDefault)
			{
				_autoCloseUpdateText = AutoCloseUpdateText;
			}
			try
			{
				if (autoCloseUpdateTextChainPosition == null)
				{
					autoCloseUpdateTextChainPosition = new Stack<int>();
				}
				// Starts this setting's handler walk at the first entry of its own list.
				autoCloseUpdateTextChainPosition.Push(0);
				return LACCloseWindowControlActionCoCHelper.parmAutoCloseUpdateText(this, _autoCloseUpdateText, _isDefault);
			}
			finally
			{
				autoCloseUpdateTextChainPosition.Pop();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public bool parmAutoCloseUpdateTextImpl(bool _autoCloseUpdateText, bool _isDefault = true)
		{
			XppPrePostArgs args = null;
			bool result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseUpdateText", 56u);
				if (parmAutoCloseUpdateTextPre != null || parmAutoCloseUpdateTextPost != null)
				{
					args = new XppPrePostArgs(this);
					if (parmAutoCloseUpdateTextPre != null)
					{
						args.addArg("_autoCloseUpdateText", _autoCloseUpdateText);
						parmAutoCloseUpdateTextPre(args);
						_autoCloseUpdateText = CastHelper.ToBoolean(args.getArg("_autoCloseUpdateText"));
					}
				}
				if (!_isDefault)
				{
					// The write uses the possibly pre-modified value. For example, passing true
					// with a pre delegate that sets false stores false.
					AutoCloseUpdateText = _autoCloseUpdateText;
				}
				result = AutoCloseUpdateText;
				if (parmAutoCloseUpdateTextPost != null)
				{
					args.setArg("_autoCloseUpdateText", _autoCloseUpdateText);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmAutoCloseUpdateTextPost(args);
					_autoCloseUpdateText = CastHelper.ToBoolean(args.getArg("_autoCloseUpdateText"));
					// The return value may differ from the stored flag if the post delegate
					// changes it.
					result = CastHelper.ToBoolean(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.LACCloseWindowControlAction::parmAutoCloseUpdateText", 56u);
			}
			return result;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				// Only surfaces attached extensions in the debugger view; it does not take part in
				// the accessor logic.
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCloseWindowControlAction), this);
			}
		}

		[OnDeserializing]
		private void onDeserializing(StreamingContext _context)
		{
			__InitFields();
		}

		[DataMember(Name = "ControlName")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual string __k_parmControlName
		{
			get
			{
				// _isDefault true: this getter only reads the value.
				return parmControlName(null, true);
			}
			set
			{
				// Sets the value by calling the parm accessor with _isDefault false.
				parmControlName(value, false);
			}
		}

		[DataMember(Name = "AutoCloseAfter")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual int __k_parmAutoCloseAfter
		{
			get
			{
				// The 0 is ignored, because _isDefault true makes the accessor read the stored
				// value.
				return parmAutoCloseAfter(0, true);
			}
			set
			{
				// Deserialization sets the value through the full accessor chain, so handlers and
				// delegates also see these writes.
				parmAutoCloseAfter(value, false);
			}
		}

		[DataMember(Name = "AutoCloseEnabled")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual bool __k_parmAutoCloseEnabled
		{
			get
			{
				// The false argument is only a placeholder that the read path overwrites.
				return parmAutoCloseEnabled(false, true);
			}
			set
			{
				parmAutoCloseEnabled(value, false);
			}
		}

		[DataMember(Name = "AutoCloseUpdateText")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual bool __k_parmAutoCloseUpdateText
		{
			get
			{
				// As with the other getters, the argument is discarded in favour of the stored
				// flag.
				return parmAutoCloseUpdateText(false, true);
			}
			set
			{
				parmAutoCloseUpdateText(value, false);
			}
		}

		/// <summary>
		/// Each handler list is matched by index with its type list: entry i of parmControlNameList
		/// runs only for instances of parmControlNameTypeList[i] or of types derived from it. Both
		/// lists are static and shared by all instances.
		/// </summary>
		public class LACCloseWindowControlActionCoCHelper
		{
			public static List<ParmControlNameDelegate> parmControlNameList = new List<ParmControlNameDelegate>();

			public static List<Type> parmControlNameTypeList = new List<Type>();

			public static List<ParmAutoCloseAfterDelegate> parmAutoCloseAfterList = new List<ParmAutoCloseAfterDelegate>();

			public static List<Type> parmAutoCloseAfterTypeList = new List<Type>();

			public static List<ParmAutoCloseEnabledDelegate> parmAutoCloseEnabledList = new List<ParmAutoCloseEnabledDelegate>();

			public static List<Type> parmAutoCloseEnabledTypeList = new List<Type>();

			public static List<ParmAutoCloseUpdateTextDelegate> parmAutoCloseUpdateTextList = new List<ParmAutoCloseUpdateTextDelegate>();

			public static List<Type> parmAutoCloseUpdateTextTypeList = new List<Type>();

			private static int findHandler(LACCloseWindowControlAction _instance, List<Type> _typeList, int _index)
			{
				while (_index < _typeList.Count
					&& !_instance.GetType().Equals(_typeList[_index])
					&& !_instance.GetType().IsSubclassOf(_typeList[_index]))
				{
					_index++;
				}
				return _index;
			}

			[DebuggerHidden]
			public static string parmControlName(LACCloseWindowControlAction _instance, string _formControlName, bool _isDefault)
			{
				// An empty or missing stack means the helper was called without the public parm
				// wrapper, so it goes straight to Impl.
				Stack<int> position = _instance.controlNameChainPosition;
				if (position != null && parmControlNameList != null && position.Count != 0)
				{
					int index = position.Peek();
					// An index already past the list means every handler has run, and control
					// falls through to Impl.
					if (index < parmControlNameList.Count)
					{
						index = findHandler(_instance, parmControlNameTypeList, index);
						if (index < parmControlNameList.Count)
						{
							ParmControlNameDelegate handler = parmControlNameList[index];
							// The top entry is replaced with index + 1, so when this handler calls
							// on down the chain, the next lookup resumes after it.
							position.Pop();
							position.Push(index + 1);
							// The handler receives no _isDefault, so the flag given to the public
							// method does not reach it.
							return handler(_instance, _formControlName);
						}
						// No matching handler remains. The stop index is stored so a later lookup
						// in this call does not scan again, and then Impl runs.
						position.Pop();
						position.Push(index);
					}
				}
				return _instance.parmControlNameImpl(_formControlName, _isDefault);
			}

			[DebuggerHidden]
			public static int parmAutoCloseAfter(LACCloseWindowControlAction _instance, int _autoCloseAfter, bool _isDefault)
			{
				Stack<int> position = _instance.autoCloseAfterChainPosition;
				if (position != null && parmAutoCloseAfterList != null && position.Count != 0)
				{
					// Same walk as the control-name helper, over the AutoCloseAfter lists.
					int index = position.Peek();
					if (index < parmAutoCloseAfterList.Count)
					{
						index = findHandler(_instance, parmAutoCloseAfterTypeList, index);
						if (index < parmAutoCloseAfterList.Count)
						{
							ParmAutoCloseAfterDelegate handler = parmAutoCloseAfterList[index];
							position.Pop();
							position.Push(index + 1);
							return handler(_instance, _autoCloseAfter);
						}
						position.Pop();
						position.Push(index);
					}
				}
				// Reached either with no handlers registered or after all matching handlers have
				// run.
				return _instance.parmAutoCloseAfterImpl(_autoCloseAfter, _isDefault);
			}

			[DebuggerHidden]
			public static bool parmAutoCloseEnabled(LACCloseWindowControlAction _instance, bool _autoCloseEnabled, bool _isDefault)
			{
				Stack<int> position = _instance.autoCloseEnabledChainPosition;
				if (position != null && parmAutoCloseEnabledList != null && position.Count != 0)
				{
					// Same walk, over the AutoCloseEnabled lists and stack.
					int index = position.Peek();
					if (index < parmAutoCloseEnabledList.Count)
					{
						index = findHandler(_instance, parmAutoCloseEnabledTypeList, index);
						if (index < parmAutoCloseEnabledList.Count)
						{
							ParmAutoCloseEnabledDelegate handler = parmAutoCloseEnabledList[index];
							position.Pop();
							position.Push(index + 1);
							return handler(_instance, _autoCloseEnabled);
						}
						position.Pop();
						position.Push(index);
					}
				}
				return _instance.parmAutoCloseEnabledImpl(_autoCloseEnabled, _isDefault);
			}

			[DebuggerHidden]
			public static bool parmAutoCloseUpdateText(LACCloseWindowControlAction _instance, bool _autoCloseUpdateText, bool _isDefault)
			{
				Stack<int> position = _instance.autoCloseUpdateTextChainPosition;
				if (position != null && parmAutoCloseUpdateTextList != null && position.Count != 0)
				{
					// Same walk, over the AutoCloseUpdateText lists and stack.
					int index = position.Peek();
					if (index < parmAutoCloseUpdateTextList.Count)
					{
						index = findHandler(_instance, parmAutoCloseUpdateTextTypeList, index);
						if (index < parmAutoCloseUpdateTextList.Count)
						{
							ParmAutoCloseUpdateTextDelegate handler = parmAutoCloseUpdateTextList[index];
							position.Pop();
							position.Push(index + 1);
							return handler(_instance, _autoCloseUpdateText);
						}
						position.Pop();
						position.Push(index);
					}
				}
				// Impl is the only place where the update-text field is actually read or written.
				return _instance.parmAutoCloseUpdateTextImpl(_autoCloseUpdateText, _isDefault);
			}
		}

		/// <summary>
		/// Handler signatures take the instance and the value but not _isDefault, matching how the
		/// helper invokes them.
		/// </summary>
		public delegate int ParmAutoCloseAfterDelegate(LACCloseWindowControlAction _instance, int _autoCloseAfter);

		public delegate bool ParmAutoCloseEnabledDelegate(LACCloseWindowControlAction _instance, bool _autoCloseEnabled);

		public delegate bool ParmAutoCloseUpdateTextDelegate(LACCloseWindowControlAction _instance, bool _autoCloseUpdateText);

		public delegate string ParmControlNameDelegate(LACCloseWindowControlAction _instance, string _formControlName);
	}
}
