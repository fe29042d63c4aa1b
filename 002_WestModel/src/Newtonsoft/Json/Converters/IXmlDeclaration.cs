/*
 * XML declaration node whose Encoding and Standalone can change but Version cannot.
 */
using System;
using System.Text;

namespace Newtonsoft.Json.Converters
{
	internal interface IXmlDeclaration : IXmlNode
	{
		string Version { get; }
		string Encoding { get; set; }
		string Standalone { get; set; }
	}
}
