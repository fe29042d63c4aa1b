/*
 * Migration step 064, a DrillModelMigration subclass that declares only a parameterless
 * constructor.
 */
namespace WestModel
{
	public class Migration064 : DrillModelMigration
	{
		public Migration064()
		{	
		}	
	}
}
