/*
 * Migration step 062, which derives from DrillModelMigration with only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration062 : DrillModelMigration
	{
		public Migration062()
		{
		}
	}
}
