/*
 * Migration step 063, which adds a protected FixEmptyDeck helper that takes a player and a
 * manager.
 */
using BaseModel;
using UnityEngine;

namespace WestModel
{
	public class Migration063 : DrillModelMigration
	{
		public Migration063()
		{
		}

		protected void FixEmptyDeck(PlayerModel player, DrillModelManager manager)
		{
		}
	}
}
