/*
 * Attribute contract that yields a metadata Type through MetadataClassType.
 */
using System;

namespace Newtonsoft.Json.Serialization
{
	internal interface IMetadataTypeAttribute
	{
		Type MetadataClassType { get; }
	}
}
