/*
 * An IList that also exposes the collection it wraps as an untyped object.
 */
using System.Collections;
using System.Collections.Generic;

namespace Newtonsoft.Json.Utilities
{
	internal interface IWrappedCollection : IList
	{
		object UnderlyingCollection { get; }
	}
}
