/*
 * Migration step 033, which derives from DrillModelMigration and declares only a parameterless
 * constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration033 : DrillModelMigration
	{
		public Migration033()
		{
		}
		
		
	}
}
