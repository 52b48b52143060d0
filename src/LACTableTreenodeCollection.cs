namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The tables an XML export or import of setups handles, as a tree: the section of a child table is written
    /// inside the section of its parent table.
    /// </summary>
    public class LACTableTreenodeCollection : XppObjectBase
    {
        public readonly List<LACTableTreenodeElement> Children = new List<LACTableTreenodeElement>();

        /// <summary>
        /// Adds a table: whether it is selected for the export or import, the field its records are ordered by
        /// (0: as stored), and whether an imported record that is found by its keys is updated (else left as it is).
        /// </summary>
        public virtual LACTableTreenodeElement AddChild(int _tableId, bool _selected, int _sortFieldId, bool _insertOrUpdate)
        {
            LACTableTreenodeElement element = new LACTableTreenodeElement(_tableId, _selected, _sortFieldId, _insertOrUpdate);
            this.Children.Add(element);
            return element;
        }

        /// <summary>The element of the table anywhere in the tree; null when the table is not in it.</summary>
        public virtual LACTableTreenodeElement find(int _tableId)
        {
            foreach (LACTableTreenodeElement child in this.Children)
            {
                LACTableTreenodeElement found = child.TableId == _tableId ? child : child.find(_tableId);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class LACTableTreenodeElement : LACTableTreenodeCollection
    {
        public readonly int TableId;
        public readonly bool Selected;
        public readonly int SortFieldId;
        public readonly bool InsertOrUpdate;

        public LACTableTreenodeElement(int _tableId, bool _selected, int _sortFieldId, bool _insertOrUpdate)
        {
            this.TableId = _tableId;
            this.Selected = _selected;
            this.SortFieldId = _sortFieldId;
            this.InsertOrUpdate = _insertOrUpdate;
        }
    }
}
