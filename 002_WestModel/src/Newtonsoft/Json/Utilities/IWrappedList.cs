/*
 * An IList that also exposes the list it wraps as an untyped object.
 */
using System.Collections;
using System.Collections.Generic;

namespace Newtonsoft.Json.Utilities
{
	internal interface IWrappedList : IList
	{
		object UnderlyingList { get; }
	}
}
