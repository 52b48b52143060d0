// Stand-in for the ERP host's X++ collection classes (Map, Set, List, Array and their enumerators).
// It is not the host: only the members that src calls. Maps and sets keep their keys in order, texts
// compared without case as X++ does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    internal sealed class XppComparer : IComparer<object>
    {
        public static readonly XppComparer Instance = new XppComparer();

        public int Compare(object a, object b)
        {
            if (a is string x && b is string y) return StringComparer.OrdinalIgnoreCase.Compare(x, y);
            a = EqualHelper.Normal(a); b = EqualHelper.Normal(b);
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }
    }

    public class Map : XppObjectBase
    {
        private readonly SortedDictionary<object, object> items = new SortedDictionary<object, object>(XppComparer.Instance);
        /// <summary>
        /// The key and value types are ignored here, so a map takes keys and values of any type,
        /// while the host's Map is made for one key type and one value type.
        /// </summary>
        public Map(Types keyType, Types valueType) { }

        public bool insert(object key, object value) { bool existed = items.ContainsKey(key); items[key] = value; return !existed; }
        public bool exists(object key) => key != null && items.ContainsKey(key);
        public object lookup(object key) => items.TryGetValue(key, out var v) ? v : throw new InvalidOperationException("The key does not exist in the map: " + key);
        public bool remove(object key) => items.Remove(key);
        public int elements() => items.Count;
        public MapEnumerator getEnumerator() => new MapEnumerator(this);
        internal IEnumerable<KeyValuePair<object, object>> Items => items;
    }

    public class MapEnumerator
    {
        private readonly List<KeyValuePair<object, object>> items;
        private int position = -1;

        public MapEnumerator(Map map) { items = map.Items.ToList(); }
        public bool Movenext() => ++position < items.Count;
        public bool moveNext() => Movenext();
        public object currentKey() => items[position].Key;
        public object currentValue() => items[position].Value;
    }

    public class Set : XppObjectBase
    {
        private readonly SortedSet<object> items = new SortedSet<object>(XppComparer.Instance);
        private readonly Types type;

        public Set(Types type) { this.type = type; }

        public Types typeId() => type;
        public bool add(object value) => items.Add(value);
        public bool remove(object value) => items.Remove(value);
        public int elements() => items.Count;
        public SetEnumerator getEnumerator() => new SetEnumerator(items.ToList());

        public static Set intersection(Set a, Set b)
        {
            var result = new Set(a.type);
            foreach (var v in a.items) if (b.items.Contains(v)) result.items.Add(v);
            return result;
        }
    }

    /// <summary>Walks a set's values as a list enumerator walks its list.</summary>
    public class SetEnumerator : ListEnumerator
    {
        public SetEnumerator(List<object> items) : base(items) { }
    }

    public class List : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        private readonly Types type;

        public List(Types type) { this.type = type; }

        public Types typeId() => type;
        public object addEnd(object value) { items.Add(value); return value; }
        public int elements() => items.Count;
        public ListEnumerator getEnumerator() => new ListEnumerator(items);
        internal System.Collections.Generic.List<object> Items => items;
    }

    public class ListEnumerator
    {
        private readonly System.Collections.Generic.List<object> items;
        private int position = -1;

        public ListEnumerator(System.Collections.Generic.List<object> items) { this.items = items.ToList(); }
        public bool Movenext() => ++position < items.Count;
        public bool moveNext() => Movenext();
        public object current() => items[position];
        public object Current() => items[position];
    }

    /// <summary>A 1-based array that grows as values are set.</summary>
    public class Array : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        private readonly Types type;

        public Array(Types type) { this.type = type; }

        public Types typeId() => type;
        public int lastIndex() => items.Count;
        internal System.Collections.Generic.List<object> Items => items;
        public object value(int index) => index >= 1 && index <= items.Count ? items[index - 1] : global::Dynamics.AX.Application.Global.nullValueBaseType(type);

        public object value(int index, object value)
        {
            while (items.Count < index) items.Add(global::Dynamics.AX.Application.Global.nullValueBaseType(type));
            items[index - 1] = value;
            return value;
        }

        public static Array DotNetCollectionToXppCollection<T>(System.Collections.Generic.List<T> list, Types type)
        {
            var array = new Array(type);
            if (list != null) foreach (var item in list) array.items.Add(item);
            return array;
        }

        public static Array DotNetCollectionToXppCollection(System.Collections.IEnumerable list, Types type)
        {
            var array = new Array(type);
            if (list != null) foreach (var item in list) array.items.Add(item);
            return array;
        }

        public static System.Collections.Generic.List<T> XppCollectionToDotNetCollection<T>(Array array)
            => array == null ? null : array.items.Cast<T>().ToList();
    }
}
