/*
 * Holds the objects that a wildcard path matched; suppressing notification on the selection
 * suppresses it on each match.
 */
using System.Collections.Generic;

namespace BaseModel
{
	public class ModelSelection : ModelObject
	{
		public ModelSelection(List<ModelObject> matches)
		{
			Matches = matches;
		}

		public List<ModelObject> Matches { get; private set; }

		public override void NoNotifyNeeded()
		{
			foreach (ModelObject match in Matches) {
				match.NoNotifyNeeded();
			}
		}
	}
}
