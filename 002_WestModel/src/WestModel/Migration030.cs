/*
 * Migration step 030, a DrillModelMigration subclass that declares only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration030 : DrillModelMigration
	{
		public Migration030()
		{
		}
		
		
	}
}
