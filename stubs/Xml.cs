// Stand-in for the ERP host's XML classes (XmlDocument, XmlNodeList, xMLNodeListIterator, XmlNode, XmlNamedNodeMap,
// XmlAttribute): thin wrappers over System.Xml with only the members src calls. The document is a System.Xml
// document, so code that uses System.Xml's own members keeps working.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public class XmlDocument : System.Xml.XmlDocument
    {
        public XmlNodeList selectNodes(string _xpath) => new XmlNodeList(SelectNodes(_xpath));

        /// <summary>A document read from its text.</summary>
        public static XmlDocument newXml(string _xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(_xml);
            return document;
        }

        public XmlNode documentElement() => XmlNode.Of(DocumentElement);
        public XmlNode createElement(string _name) => XmlNode.Of(CreateElement(_name));
        public string xml() => OuterXml;
    }

    public class XmlNodeList : XppObjectBase
    {
        internal readonly System.Xml.XmlNodeList Nodes;
        public XmlNodeList(System.Xml.XmlNodeList _nodes) { Nodes = _nodes; }
        public int length() => Nodes.Count;
        public XmlNode item(int _index) => XmlNode.Of(Nodes[_index]);
    }

    /// <summary>Walks a node list: moreValues, value, next.</summary>
    public class xMLNodeListIterator : XppObjectBase
    {
        private readonly XmlNodeList list;
        private int position;

        public xMLNodeListIterator(XmlNodeList _list) { list = _list; }
        public bool moreValues() => position < list.Nodes.Count;
        public XmlNode value() => XmlNode.Of(list.Nodes[position]);
        public void next() => position++;
    }

    public class XmlNode : XppObjectBase
    {
        protected internal readonly System.Xml.XmlNode Node;
        protected XmlNode(System.Xml.XmlNode _node) { Node = _node; }

        internal static XmlNode Of(System.Xml.XmlNode _node)
            => _node == null ? null : _node is System.Xml.XmlAttribute attribute ? new XmlAttribute(attribute) : new XmlNode(_node);

        public XmlNamedNodeMap attributes() => new XmlNamedNodeMap(Node.Attributes);
        public string innerText(string _value) => Node.InnerText = _value;
        public XmlNode selectSingleNode(string _xpath) => Of(Node.SelectSingleNode(_xpath));
        public string name() => Node.Name;
        public string text() => Node.InnerText;
        public string text(string _value) => Node.InnerText = _value;
        public XmlNode appendChild(XmlNode _child) => Of(Node.AppendChild(_child.Node));
        public XmlDocument ownerDocument() => (XmlDocument)Node.OwnerDocument;
    }

    public class XmlAttribute : XmlNode
    {
        internal XmlAttribute(System.Xml.XmlAttribute _attribute) : base(_attribute) { }
        public string value(string _value) => Node.Value = _value;
    }

    public class XmlNamedNodeMap : XppObjectBase
    {
        private readonly System.Xml.XmlAttributeCollection attributes;
        public XmlNamedNodeMap(System.Xml.XmlAttributeCollection _attributes) { attributes = _attributes; }
        public XmlNode getNamedItem(string _name) => XmlNode.Of(attributes?.GetNamedItem(_name));
    }
}
