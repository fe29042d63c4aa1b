/*
 * Migration step 0411, which derives from DrillModelMigration with just a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration0411 : DrillModelMigration
	{
		public Migration0411()
		{
		}
	}
}
