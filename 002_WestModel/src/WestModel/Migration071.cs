/*
 * Migration step 071, a DrillModelMigration subclass with only a parameterless constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration071 : DrillModelMigration
	{
		public Migration071()
		{
		}
	}
}
