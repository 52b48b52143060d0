using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
	public class LACConnection : Common
	{
		public static readonly int __k_LACConnectionId;

		public static readonly int __k_ConnectionType_ID;

		public static readonly int __k_ConnectionId_ID;

		public static readonly int __k_InstanceName_ID;

		public LACConnection() : base(__k_LACConnectionId)
		{
		}

		static LACConnection()
		{
			__k_LACConnectionId = PredefinedFunctions.Tablename2id("LACConnection");
			__k_ConnectionType_ID = PredefinedFunctions.Fieldname2id(LACConnection.__k_LACConnectionId, "ConnectionType");
			__k_ConnectionId_ID = PredefinedFunctions.Fieldname2id(LACConnection.__k_LACConnectionId, "ConnectionId");
			__k_InstanceName_ID = PredefinedFunctions.Fieldname2id(LACConnection.__k_LACConnectionId, "InstanceName");
		}

		public override Common makeRecord()
		{
			return new LACConnection();
		}

		public override int __tablehandle()
		{
			return LACConnection.__k_LACConnectionId;
		}

		public LACConnectionType ConnectionType
		{
			get
			{
				return (LACConnectionType)this.Field(LACConnection.__k_ConnectionType_ID);
			}
			set
			{
				this.FieldSet(value, LACConnection.__k_ConnectionType_ID);
			}
		}

		public string ConnectionId
		{
			get
			{
				return (string)this.Field(LACConnection.__k_ConnectionId_ID);
			}
			set
			{
				this.FieldSet(value, LACConnection.__k_ConnectionId_ID);
			}
		}

		/// <summary>
		/// The instance the connection is for; for a CRM connection, the name of its LACCRMSetup.
		/// </summary>
		public string InstanceName
		{
			get
			{
				return (string)this.Field(LACConnection.__k_InstanceName_ID);
			}
			set
			{
				this.FieldSet(value, LACConnection.__k_InstanceName_ID);
			}
		}

		/// <summary>
		/// The connection of the given type and id; an empty buffer when there is none.
		/// </summary>
		public static LACConnection find(LACConnectionType _connectionType, string _connectionId)
		{
			LACConnection connection = new LACConnection();
			connection.Find(connection.__tablehandle());
			connection.FirstOnly();
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(connection, __k_ConnectionType_ID), new valueNode(_connectionType), 18),
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(connection, __k_ConnectionId_ID), new valueNode(_connectionId), 18),
				13), connection);
			connection.EndFind();
			return connection;
		}

		/// <summary>
		/// A connection is written only when the helper of its type finds it valid.
		/// </summary>
		public virtual bool validateWrite()
		{
			return this.helper().validate();
		}

		/// <summary>
		/// A new helper of the class whose LACConnectionType attribute names this connection's type,
		/// set to this connection.
		/// </summary>
		public LACConnectionHelper_Odata helper()
		{
			string typeName = "LACConnectionType." + this.ConnectionType;
			Type helperType = typeof(LACConnection).Assembly.GetTypes()
				.FirstOrDefault(t => t.GetCustomAttribute<LACConnectionTypeAttribute>()?.connectionType == typeName);
			if (helperType == null)
			{
				throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("No connection helper for %1", new object[] { typeName })));
			}
			LACConnectionHelper_Odata helper = (LACConnectionHelper_Odata)Activator.CreateInstance(helperType);
			helper.connection(this);
			return helper;
		}
	}
}
