// Stand-in for the ERP host's table and field reflection (SysDictTable, SysDictField), its infolog object (Info) and its class extension
// attribute (ExtensionOf): only the members that src calls.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>A field of a table, by table id and field id.</summary>
    public class SysDictField : XppObjectBase
    {
        private readonly int table, field;

        public SysDictField(int tableId, int fieldId) { table = tableId; field = fieldId; }

        public int id() => field;
        public string name() => Ids.FieldName(table, field);

        /// <summary>The stand-in's fields have no labels: the label is the field's name.</summary>
        public string label() => name();
    }

    /// <summary>A table, by table id.</summary>
    public class SysDictTable : XppObjectBase
    {
        private readonly int table;

        public SysDictTable(int tableId) { table = tableId; }

        /// <summary>The stand-in's tables have no labels: the label is the table's name.</summary>
        public string Label() => Ids.Name(table);
    }

    /// <summary>The session's infolog as an object (what GetInfologVar gives).</summary>
    public class Info : XppObjectBase
    {
        public static readonly Info Current = new Info();

        /// <summary>Removes the lines after the first fromLine lines.</summary>
        public void clear(int fromLine)
        {
            if (fromLine >= 0 && fromLine < Infolog.Lines.Count)
                Infolog.Lines.RemoveRange(fromLine, Infolog.Lines.Count - fromLine);
        }

        /// <summary>The lines from one line number to another (1-based, both included), each a container of type and text.</summary>
        public object[] copy(int fromLine, int toLine)
        {
            var lines = new System.Collections.Generic.List<object>();
            for (int i = System.Math.Max(fromLine, 1); i <= System.Math.Min(toLine, Infolog.Lines.Count); i++)
                lines.Add(new object[] { (int)Infolog.Lines[i - 1].Kind, Infolog.Lines[i - 1].Text });
            return lines.ToArray();
        }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks a class that extends the named class.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ExtensionOfAttribute : System.Attribute
    {
        public readonly string ClassName;
        public ExtensionOfAttribute(string className) { ClassName = className; }
    }
}
