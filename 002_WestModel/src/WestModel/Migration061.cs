/*
 * Migration step 061, a DrillModelMigration subclass with just a parameterless constructor.
 */
using BaseModel;

namespace WestModel
{
	public class Migration061 : DrillModelMigration
	{
		public Migration061()
		{
		}
	}
}
