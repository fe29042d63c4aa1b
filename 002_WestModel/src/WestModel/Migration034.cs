/*
 * Migration step 034, a DrillModelMigration subclass with just a parameterless constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration034 : DrillModelMigration
	{
		public Migration034()
		{			
		}		
	}
}
