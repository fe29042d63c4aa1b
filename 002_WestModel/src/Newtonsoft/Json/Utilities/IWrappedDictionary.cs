/*
 * An IDictionary that also exposes the dictionary it wraps as an untyped object.
 */
using System.Collections;
using System.Collections.Generic;

namespace Newtonsoft.Json.Utilities
{
	internal interface IWrappedDictionary : IDictionary
	{
		object UnderlyingDictionary { get; }
	}
}
