/*
 * Base for migration steps, with a write-only Version and a protected SetPropertyValue helper for
 * subclasses.
 */
using System;
using BaseModel;

namespace WestModel
{
	public class DrillModelMigration
	{
		public DrillModelMigration ()
		{
		}
		
		private string _version;
		public string Version {
			set {
			}
		}

		protected void SetPropertyValue(object instance, string propertyName, object propertyValue)
		{
		}
	}
}
