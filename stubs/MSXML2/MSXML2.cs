// Stand-in for the MSXML2 type library (Microsoft XML DOM): the node and document members that
// the Web2Pay plug-in calls, handed on to System.Xml. DOMNode wraps an XmlNode so a host can pass
// a settings element loaded with System.Xml.
using System.Xml;

namespace MSXML2
{
	public enum DOMNodeType
	{
		NODE_ELEMENT = 1
	}

	public interface IXMLDOMNode
	{
		IXMLDOMNode firstChild { get; }
		IXMLDOMNode nextSibling { get; }
		string nodeName { get; }
		object nodeTypedValue { get; set; }
		string namespaceURI { get; }
		IXMLDOMDocument ownerDocument { get; }
		IXMLDOMNode appendChild(IXMLDOMNode newChild);
	}

	public interface IXMLDOMDocument
	{
		IXMLDOMNode createNode(object Type, string name, string namespaceURI);
	}

	public class DOMNode : IXMLDOMNode, IXMLDOMDocument
	{
		public readonly XmlNode Node;

		public DOMNode(XmlNode node) { Node = node; }

		static IXMLDOMNode Wrap(XmlNode node) { return null == node ? null : new DOMNode(node); }

		public IXMLDOMNode firstChild { get { return Wrap(Node.FirstChild); } }
		public IXMLDOMNode nextSibling { get { return Wrap(Node.NextSibling); } }
		public string nodeName { get { return Node.Name; } }
		// Without a schema data type the typed value of an element is its text.
		public object nodeTypedValue { get { return Node.InnerText; } set { Node.InnerText = value.ToString(); } }
		public string namespaceURI { get { return Node.NamespaceURI; } }
		public IXMLDOMDocument ownerDocument { get { return new DOMNode(Node.OwnerDocument ?? Node); } }
		public IXMLDOMNode appendChild(IXMLDOMNode newChild) { return Wrap(Node.AppendChild(((DOMNode)newChild).Node)); }

		public IXMLDOMNode createNode(object Type, string name, string namespaceURI)
		{
			return Wrap(((XmlDocument)Node).CreateNode((XmlNodeType)(int)Type, name, namespaceURI));
		}
	}
}
