/*
 * Migration step 070, which derives from DrillModelMigration with just a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration070 : DrillModelMigration
	{
		public Migration070()
		{}
	}
}
