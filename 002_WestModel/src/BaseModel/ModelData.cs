/*
 * A string-keyed dictionary of arbitrary objects, which ModelObject uses as its data store.
 */
using System.Collections.Generic;

namespace BaseModel
{
	public class ModelData : Dictionary<string, object>
	{
	}
}
