/*
 * Migration step 0410, a DrillModelMigration subclass that declares only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration0410 : DrillModelMigration
	{
		public Migration0410()
		{}
	}
}
