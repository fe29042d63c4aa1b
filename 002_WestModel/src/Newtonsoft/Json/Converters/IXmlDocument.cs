/*
 * Empty internal marker interface for an XML document, itself a node.
 */
namespace Newtonsoft.Json.Converters
{
	internal interface IXmlDocument : IXmlNode
	{
	}
}
