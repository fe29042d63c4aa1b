/*
 * XML element node that accepts attribute nodes and looks up the prefix bound to a namespace URI.
 */
namespace Newtonsoft.Json.Converters
{
	internal interface IXmlElement : IXmlNode
	{
		void SetAttributeNode(IXmlNode attribute);
		string GetPrefixOfNamespace(string namespaceURI);
	}
}
