/*
 * Adapts a System.Xml XmlDocument, held in _document, to the IXmlDocument node contract.
 */
using System.Xml;

namespace Newtonsoft.Json.Converters
{
	internal class XmlDocumentWrapper : XmlNodeWrapper, IXmlDocument
	{
		private XmlDocument _document;
	}
}
