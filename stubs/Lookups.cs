// Stand-in for the ERP host's lookups and grids: SysTableLookup (a lookup list of a table's rows, or a temporary
// buffer's, on a control), Query/QueryBuildDataSource as the lookups use them (sort fields), FormGridControl (a
// form's grid over a buffer's rows), the kernel's strRem, and the web client's `lookup` and `pick` commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Newtonsoft.Json.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum SortOrder { Ascending = 0, Descending = 1 }

    public static partial class PredefinedFunctions
    {
        /// <summary>strRem: the text without any of the given characters.</summary>
        public static string remove(string s, string chars) => string.Concat((s ?? "").Where(c => (chars ?? "").IndexOf(c) < 0));
    }

    public partial class HostConsole
    {
        /// <summary>lookup control: the user opens the lookup of a control of the form on top.</summary>
        [HostCommand("lookup")]
        private void LookupControl(string rest) => TopControl(rest.Trim()).lookup();

        /// <summary>pick row: the user picks the row (1 for the first) of the grid of the form on top.</summary>
        [HostCommand("pick")]
        private void Pick(string rest)
        {
            var form = TopForm;
            var grid = form.design().Controls.OfType<FormGridControl>().FirstOrDefault() ?? throw new InvalidOperationException(form.name() + " has no grid.");
            grid.pick(int.Parse(rest.Trim()));
            if (form is SysTableLookupForm lookup) output.WriteLine(lookup.CallingControl.name() + ": " + lookup.CallingControl.Shown());
        }

        /// <summary>A control parameter of a call is given by name: the control of the form on top, else a control of no form.</summary>
        [HostStartup]
        private static void AddControlConverter(Assembly module, string[] args)
            => HostValues.Converters.Add((token, type) =>
            {
                if (!typeof(FormControl).IsAssignableFrom(type) || token.Type != JTokenType.String) return null;
                var control = FormRun.Top?.design().controlName((string)token);
                if (control == null || !type.IsInstanceOfType(control))
                {
                    control = (FormControl)Activator.CreateInstance(type);
                    control.name((string)token);
                }
                return control;
            });
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>A query: its data sources, of which the lookups use the sort fields.</summary>
    public class Query : XppObjectBase
    {
        internal readonly List<QueryBuildDataSource> DataSources = new List<QueryBuildDataSource>();

        public QueryBuildDataSource addDataSource(int _tableId)
        {
            var dataSource = new QueryBuildDataSource(_tableId);
            DataSources.Add(dataSource);
            return dataSource;
        }
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        public readonly int TableId;
        internal readonly List<(int field, SortOrder order)> SortFields = new List<(int, SortOrder)>();

        public QueryBuildDataSource(int _tableId) { TableId = _tableId; }

        /// <summary>The stand-in's data sources have no ranges: nothing to clear.</summary>
        public void clearRanges() { }
        public void addSortField(int _fieldId, SortOrder _order) => SortFields.Add((_fieldId, _order));
    }

    /// <summary>A grid over the rows of a buffer (a temporary buffer's own rows, else its table's); the buffer is the grid's cursor.</summary>
    public class FormGridControl : FormControl
    {
        private Common buffer;
        private Query sorting;
        private readonly List<(int field, string label)> columns = new List<(int, string)>();

        public Common dataSource() => buffer;
        public Common dataSource(Common _buffer) => buffer = _buffer;
        public void query(Query _query) => sorting = _query;

        /// <summary>Adds a column (no columns: every field is shown).</summary>
        public void addColumn(int _fieldId, string _label) => columns.Add((_fieldId, _label));

        /// <summary>The rows, in the order of the query's sort fields.</summary>
        public List<Dictionary<int, object>> Rows()
        {
            IEnumerable<Dictionary<int, object>> rows = buffer == null ? Enumerable.Empty<Dictionary<int, object>>() : buffer.Rows();
            IOrderedEnumerable<Dictionary<int, object>> sorted = null;
            foreach (var (field, order) in sorting?.DataSources.SelectMany(d => d.SortFields) ?? Enumerable.Empty<(int, SortOrder)>())
            {
                Func<Dictionary<int, object>, object> key = r => r.TryGetValue(field, out var v) ? v : null;
                sorted = sorted == null
                    ? (order == SortOrder.Ascending ? rows.OrderBy(key, XppComparer.Instance) : rows.OrderByDescending(key, XppComparer.Instance))
                    : (order == SortOrder.Ascending ? sorted.ThenBy(key, XppComparer.Instance) : sorted.ThenByDescending(key, XppComparer.Instance));
            }
            return (sorted ?? rows).ToList();
        }

        public override string Shown() => Rows().Count + " row(s)";

        /// <summary>Each row as the grid shows it: its number and its columns' values.</summary>
        public IEnumerable<string> ShownRows() => Rows().Select((row, i) => (i + 1) + ": " + string.Join("; ", columns.Count == 0
            ? row.Where(f => f.Key != Store.RecIdField).Select(f => Ids.FieldName(buffer.__tablehandle(), f.Key) + "=" + HostValues.Show(f.Value))
            : columns.Select(c => (c.label ?? Ids.FieldName(buffer.__tablehandle(), c.field)) + "=" + HostValues.Show(row.TryGetValue(c.field, out var v) ? v : buffer.EmptyValue(c.field)))));

        /// <summary>The user picks a row: the cursor moves to it, and the grid is clicked.</summary>
        public void pick(int _row)
        {
            var rows = Rows();
            if (_row < 1 || _row > rows.Count) throw new InvalidOperationException(name() + " has no row " + _row);
            buffer.SetRow(rows[_row - 1]);
            clicked();
        }
    }

    /// <summary>A lookup list on a control: the rows of a table (or of a temporary buffer), the lookup fields as columns; picking a row puts its first lookup field's value into the control.</summary>
    public class SysTableLookup : XppObjectBase
    {
        private int tableId;
        private FormControl callingControl;
        private Common tmpBuffer;
        private Query query;
        private readonly List<int> fields = new List<int>();
        private readonly List<string> labels = new List<string>();

        public static SysTableLookup newParameters(int _tableId, FormControl _callingControl, bool _useLookupValue)
            => new SysTableLookup { tableId = _tableId, callingControl = _callingControl };

        public void addLookupfield(int _fieldId) { fields.Add(_fieldId); labels.Add(null); }
        public void setLabel(string _label) => labels[labels.Count - 1] = _label;
        public Common parmTmpBuffer(Common _buffer) => tmpBuffer = _buffer;
        public Query parmQuery(Query _query) => query = _query;

        /// <summary>Opens the lookup list on top of the forms.</summary>
        public void performFormLookup()
        {
            var buffer = tmpBuffer ?? (Common)Activator.CreateInstance(HostTypes.FindById(tableId));
            var form = new SysTableLookupForm(callingControl, buffer, query, fields.Zip(labels).ToList());
            form.init();
            form.run();
        }
    }

    /// <summary>The lookup list that SysTableLookup opens.</summary>
    public class SysTableLookupForm : FormRun
    {
        public readonly FormControl CallingControl;
        private readonly Common buffer;
        private readonly Query query;
        private readonly List<(int field, string label)> fields;

        public SysTableLookupForm(FormControl _callingControl, Common _buffer, Query _query, List<(int, string)> _fields)
        {
            CallingControl = _callingControl;
            buffer = _buffer;
            query = _query;
            fields = _fields;
        }

        protected override void buildDesign(FormDesign _design)
        {
            var grid = (FormGridControl)_design.addControl(FormControlType.Grid, "Grid");
            grid.dataSource(buffer);
            grid.query(query);
            foreach (var (field, label) in fields) grid.addColumn(field, label);
            grid.Clicked = () =>
            {
                CallingControl.value(buffer.Field(fields[0].field));
                close();
                CallingControl.modified();
            };
        }
    }
}
