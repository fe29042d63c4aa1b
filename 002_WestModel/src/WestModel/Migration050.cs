/*
 * Migration step 050, a DrillModelMigration subclass with only a parameterless constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration050 : DrillModelMigration
	{
		public Migration050()
		{		
		}
	}
}
