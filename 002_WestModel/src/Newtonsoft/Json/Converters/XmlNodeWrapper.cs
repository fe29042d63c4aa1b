/*
 * Internal node wrapper class, implementing the node interface with no members.
 */
namespace Newtonsoft.Json.Converters
{
	internal class XmlNodeWrapper : IXmlNode
	{
	}
}
