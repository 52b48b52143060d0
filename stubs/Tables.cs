// Stand-in for the ERP host's table runtime (Common and the kernel's select statements): records are kept
// in memory for the process (one session); select, while select, joins and delete_from run over them
// as the callers' query trees say. It is not the host's database layer.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    public interface ICursor { }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class TableSystemFields
    {
        public TableSystemFields(object record) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(object record) { }
    }

    /// <summary>The rows of every table, by table id, for this process.</summary>
    public static class Store
    {
        private static Dictionary<int, List<Dictionary<int, object>>> tables = new Dictionary<int, List<Dictionary<int, object>>>();
        private static Dictionary<int, List<Dictionary<int, object>>> snapshot;
        private static long nextRecId = 5637144576;

        public const int RecIdField = 65534;

        public static List<Dictionary<int, object>> Rows(int tableId)
        {
            if (!tables.TryGetValue(tableId, out var rows))
                tables[tableId] = rows = new List<Dictionary<int, object>>();
            return rows;
        }

        public static long NewRecId() => ++nextRecId;

        public static void Begin(int level)
        {
            if (level == 1)
                snapshot = tables.ToDictionary(t => t.Key, t => t.Value.Select(r => new Dictionary<int, object>(r)).ToList());
        }

        public static void Commit() => snapshot = null;

        public static void Abort()
        {
            if (snapshot != null) tables = snapshot;
            snapshot = null;
        }
    }

    public class FieldList : List<int>
    {
        public void Add(int fieldId, int position) => Add(fieldId);
    }

    /// <summary>A node of a where clause: a field of a buffer, a value, or two nodes with an operator.</summary>
    public abstract class exprNode
    {
        public abstract object Value(Func<Common, Dictionary<int, object>> rowOf);
    }

    public class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = value; }
        public override object Value(Func<Common, Dictionary<int, object>> rowOf) => value;
    }

    public class fieldExpr : exprNode
    {
        public readonly Common Buffer;
        public readonly int FieldId;
        public fieldExpr(Common buffer, int fieldId) { Buffer = buffer; FieldId = fieldId; }
        public override object Value(Func<Common, Dictionary<int, object>> rowOf)
        {
            var row = rowOf(Buffer);
            return row != null && row.TryGetValue(FieldId, out var v) ? v : Buffer.EmptyValue(FieldId);
        }
    }

    /// <summary>Operators used: 18 equals, 13 and.</summary>
    public class binNode : exprNode
    {
        private readonly exprNode left, right;
        private readonly int op;
        public binNode(exprNode left, exprNode right, int op) { this.left = left; this.right = right; this.op = op; }

        public override object Value(Func<Common, Dictionary<int, object>> rowOf)
        {
            switch (op)
            {
                case 13: return TrueFalseHelper.TrueFalse(left.Value(rowOf)) && TrueFalseHelper.TrueFalse(right.Value(rowOf));
                case 18: return EqualHelper.Equal(left.Value(rowOf), right.Value(rowOf));
                default: throw new NotSupportedException("Operator " + op + " is not in the stand-in.");
            }
        }
    }

    public static partial class PredefinedFunctions
    {
        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static fieldExpr newFieldExpr(Common buffer, int fieldId) => new fieldExpr(buffer, fieldId);
        public static void Where(exprNode expr, Common buffer) => buffer.where = expr;
        public static Dictionary<Common, FieldList> GetFieldQCollection() => new Dictionary<Common, FieldList>();

        public static void AddFieldQ(Dictionary<Common, FieldList> map, Common buffer, int tableId, int fieldId, int a, int b)
        {
            if (!map.TryGetValue(buffer, out var list)) map[buffer] = list = new FieldList();
            list.Add(fieldId);
        }

        public static void GroupQ(Dictionary<Common, FieldList> map)
        {
            foreach (var e in map) e.Key.statement.GroupBy[e.Key] = e.Value;
        }
    }

    /// <summary>One select statement: the buffers it joins (in order), and its state while fetching.</summary>
    public class SelectStatement
    {
        public readonly List<(Common buffer, int mode, Common parent)> Buffers = new List<(Common, int, Common)>();
        public readonly Dictionary<Common, FieldList> GroupBy = new Dictionary<Common, FieldList>();
        public bool FirstOnly;
        private List<Dictionary<Common, Dictionary<int, object>>> results;
        private int position;

        /// <summary>Runs the statement: nested loops over the joined tables; join mode 0 inner, 2 exists, 3 not exists.</summary>
        public List<Dictionary<Common, Dictionary<int, object>>> Run()
        {
            var found = new List<Dictionary<Common, Dictionary<int, object>>>();
            Loop(0, new Dictionary<Common, Dictionary<int, object>>(), found);
            foreach (var g in GroupBy)
                found = found.GroupBy(r => string.Join("|", g.Value.Select(f => EqualHelper.Normal(r[g.Key].TryGetValue(f, out var v) ? v : null))))
                             .Select(x => x.First()).ToList();
            return FirstOnly ? found.Take(1).ToList() : found;
        }

        private bool Matches(Common buffer, Dictionary<Common, Dictionary<int, object>> current)
            => buffer.where == null || TrueFalseHelper.TrueFalse(buffer.where.Value(b => current.TryGetValue(b, out var r) ? r : null));

        private void Loop(int index, Dictionary<Common, Dictionary<int, object>> current, List<Dictionary<Common, Dictionary<int, object>>> found)
        {
            if (index == Buffers.Count)
            {
                found.Add(new Dictionary<Common, Dictionary<int, object>>(current));
                return;
            }
            var (buffer, mode, _) = Buffers[index];
            var rows = buffer.Rows().ToList();
            if (mode == 2 || mode == 3)
            {
                bool any = rows.Any(r => { current[buffer] = r; bool m = Matches(buffer, current); current.Remove(buffer); return m; });
                if (any == (mode == 2)) Loop(index + 1, current, found);
                return;
            }
            foreach (var row in rows)
            {
                current[buffer] = row;
                if (Matches(buffer, current)) Loop(index + 1, current, found);
                current.Remove(buffer);
            }
        }

        public bool Next()
        {
            if (results == null) { results = Run(); position = 0; }
            if (position >= results.Count)
            {
                foreach (var b in Buffers) b.buffer.SetRow(null);
                return false;
            }
            var result = results[position++];
            foreach (var b in Buffers) if (result.TryGetValue(b.buffer, out var row)) b.buffer.SetRow(row);
            return true;
        }
    }

    /// <summary>A table buffer: the current record's field values; rows live in the Store.</summary>
    public class Common
    {
        private readonly int tableId;
        private Dictionary<int, object> values = new Dictionary<int, object>();
        private Dictionary<int, object> origValues = new Dictionary<int, object>();
        internal exprNode where;
        internal SelectStatement statement;
        private List<Dictionary<int, object>> tmpRows;
        private static readonly Dictionary<(Type, int), object> emptyValues = new Dictionary<(Type, int), object>();

        public Common() { }
        public Common(int tableId) { this.tableId = tableId; }
        public Common(ICursor cursor) { }

        public virtual int __tablehandle() => tableId;
        public virtual Common makeRecord() => new Common(tableId);
        public int TableId => __tablehandle();
        public virtual bool HasOverridenInsertMethod() => false;
        public virtual bool HasOverridenDeleteMethod() => false;

        public long RecId
        {
            get => values.TryGetValue(Store.RecIdField, out var v) ? (long)v : 0;
            set => values[Store.RecIdField] = value;
        }

        /// <summary>The empty value of the field's type: the property of the same name on the table class tells it.</summary>
        public object EmptyValue(int fieldId)
        {
            var key = (GetType(), fieldId);
            lock (emptyValues)
            {
                if (!emptyValues.TryGetValue(key, out var empty))
                {
                    var type = GetType().GetProperty(Ids.FieldName(__tablehandle(), fieldId))?.PropertyType;
                    empty = type == null ? "" : HostValues.Empty(type);
                    emptyValues[key] = empty;
                }
                return empty;
            }
        }

        public object Field(int fieldId) => values.TryGetValue(fieldId, out var v) ? v : EmptyValue(fieldId);
        public void FieldSet(object value, int fieldId) => values[fieldId] = value;
        public void setFieldValue(string fieldName, object value) => FieldSet(value, Ids.Field(__tablehandle(), fieldName));

        /// <summary>The field values by name, for the host's table browser.</summary>
        public IEnumerable<KeyValuePair<string, object>> FieldValues()
            => values.Where(v => v.Key != Store.RecIdField).Select(v => new KeyValuePair<string, object>(Ids.FieldName(__tablehandle(), v.Key), v.Value));

        internal void SetRow(Dictionary<int, object> row)
        {
            values = row == null ? new Dictionary<int, object>() : new Dictionary<int, object>(row);
            origValues = new Dictionary<int, object>(values);
        }

        public Common orig()
        {
            var record = makeRecord();
            record.SetRow(origValues);
            return record;
        }

        public Common data()
        {
            var record = makeRecord();
            record.values = new Dictionary<int, object>(values);
            return record;
        }

        public Common data(Common other)
        {
            values = new Dictionary<int, object>(other.values);
            return this;
        }

        public Common GetMapTable() => this;
        public void SetNullCursor() { }
        public object GetDebuggerDisplay(string field) => Field(Ids.Field(__tablehandle(), field));
        public void SetNullableFieldValue(string field, object value) => FieldSet(value, Ids.Field(__tablehandle(), field));

        /// <summary>Makes the buffer temporary: its rows stay with the buffer, not in the Store.</summary>
        public void setTmp() => tmpRows = tmpRows ?? new List<Dictionary<int, object>>();
        internal List<Dictionary<int, object>> Rows() => tmpRows ?? Store.Rows(__tablehandle());

        public virtual void initValue() { }
        public virtual void insert() => Insert();
        public virtual void update() => Update();
        public virtual void delete() => Delete();
        public void doInsert() => Insert();
        public void clear() => SetRow(null);
        public void Clear() => SetRow(null);

        /// <summary>
        /// Insert checks no unique index in this stub, so a duplicate key is stored as one more
        /// row. The host's database rejects such an insert with an error.
        /// </summary>
        public void Insert()
        {
            RecId = Store.NewRecId();
            Rows().Add(new Dictionary<int, object>(values));
            origValues = new Dictionary<int, object>(values);
        }

        /// <summary>
        /// Update and Delete need no transaction here and run whether or not Begin was called. The
        /// host raises an error for an update or delete outside ttsbegin and ttscommit.
        /// </summary>
        public void Update()
        {
            var rows = Rows();
            int i = rows.FindIndex(r => (long)r[Store.RecIdField] == RecId);
            if (i >= 0) rows[i] = new Dictionary<int, object>(values);
            origValues = new Dictionary<int, object>(values);
        }

        public void Delete() => Rows().RemoveAll(r => (long)r[Store.RecIdField] == RecId);

        // select statements
        public void Find(int tableId) => Start();
        public void Search(int tableId) => Start();
        public void FirstOnly() => statement.FirstOnly = true;
        /// <summary>
        /// AggregationList ignores its fields in this stub, so sum, count and the other aggregates
        /// are never computed. With a group by, the buffer gets the first row found in each group
        /// as it stands. The host instead fills the aggregated fields with values computed over the
        /// whole group.
        /// </summary>
        public void AggregationList(FieldList fields) { }
        /// <summary>
        /// selectForUpdate does nothing in this stub. On the host, it marks the buffer so that a
        /// later update is allowed, and updating a record that was never selected for update raises
        /// an error there. Update below goes ahead in either case.
        /// </summary>
        public void selectForUpdate(bool forUpdate) { }

        private void Start()
        {
            where = null;
            statement = new SelectStatement();
            statement.Buffers.Add((this, 0, null));
        }

        /// <summary>Joins this buffer to the parent buffer's statement.</summary>
        public void Join(int mode, Common parent, int tableId)
        {
            where = null;
            statement = parent.statement;
            statement.Buffers.Add((this, mode, parent));
        }

        public void EndFind()
        {
            statement.FirstOnly = true;
            statement.Next();
        }

        public bool NextRec() => statement != null && statement.Next();

        /// <summary>delete_from: every row the statement finds, through the table's delete when it is overridden.</summary>
        public void DeleteAll()
        {
            foreach (var result in statement.Run())
            {
                SetRow(result[this]);
                if (HasOverridenDeleteMethod()) delete(); else Delete();
            }
            SetRow(null);
        }
    }
}
