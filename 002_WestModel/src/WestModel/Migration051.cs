/*
 * Migration step 051, which derives from DrillModelMigration and declares only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration051 : DrillModelMigration
	{
		public Migration051()
		{
		}
	}
}
