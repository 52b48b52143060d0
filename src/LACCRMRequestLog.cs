using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
namespace Dynamics.AX.Application
{
	[Serializable]
	[DebuggerTypeProxy(typeof(LACCRMRequestLog.LACCRMRequestLogDebuggerProxy))]
	public class LACCRMRequestLog : Common
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LACCRMRequestLogId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_Parameters_ID;

		public LACCRMRequestLog() : base(__k_LACCRMRequestLogId)
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static LACCRMRequestLog()
		{
			try
			{
				__k_LACCRMRequestLogId = PredefinedFunctions.Tablename2id("LACCRMRequestLog");
				__k_Parameters_ID = PredefinedFunctions.Fieldname2id(LACCRMRequestLog.__k_LACCRMRequestLogId, "Parameters");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public LACCRMRequestLog(int _tableId) : base(_tableId)
		{
		}

		public LACCRMRequestLog(ICursor _cursor) : base(_cursor)
		{
		}

		public override Common makeRecord()
		{
			return new LACCRMRequestLog();
		}

		public string Parameters
		{
			get
			{
				return (string)this.Field(LACCRMRequestLog.__k_Parameters_ID);
			}
			set
			{
				this.FieldSet(value, LACCRMRequestLog.__k_Parameters_ID);
			}
		}

		public override int __tablehandle()
		{
			return LACCRMRequestLog.__k_LACCRMRequestLogId;
		}

		public LACCRMRequestLog orig()
		{
			Common common = base.orig();
			LACCRMRequestLog requestLog;
			if (common.GetType() != typeof(Common))
			{
				requestLog = (LACCRMRequestLog)common.GetMapTable();
			}
			else
			{
				requestLog = new LACCRMRequestLog();
				requestLog.SetNullCursor();
			}
			return requestLog;
		}

		public LACCRMRequestLog data()
		{
			Common common = base.data();
			LACCRMRequestLog requestLog;
			if (common.GetType() != typeof(Common))
			{
				requestLog = (LACCRMRequestLog)common.GetMapTable();
			}
			else
			{
				requestLog = new LACCRMRequestLog();
				requestLog.SetNullCursor();
			}
			return requestLog;
		}

		public LACCRMRequestLog data(Common _default)
		{
			Common common = base.data(_default);
			LACCRMRequestLog requestLog;
			if (common.GetType() != typeof(Common))
			{
				requestLog = (LACCRMRequestLog)common.GetMapTable();
			}
			else
			{
				requestLog = new LACCRMRequestLog();
				requestLog.SetNullCursor();
			}
			return requestLog;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LACCRMRequestLog), this);
			}
		}

		public class LACCRMRequestLogCoCHelper
		{
		}

		public class LACCRMRequestLogDebuggerProxy
		{
			private LACCRMRequestLog debuggedObject;

			public string Parameters
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("Parameters");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("Parameters", value);
				}
			}

			public object Base_Fields
			{
				get
				{
					return new TableSystemFields(this.debuggedObject);
				}
			}

			public object Extension_Fields
			{
				get
				{
					return new TableExtensionFields(this.debuggedObject);
				}
			}

			public LACCRMRequestLogDebuggerProxy(LACCRMRequestLog debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}
		}
	}
}
