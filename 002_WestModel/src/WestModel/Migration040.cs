/*
 * Migration step 040, which derives from DrillModelMigration with only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration040 : DrillModelMigration
	{
		public Migration040()
		{
		}
	}
}
