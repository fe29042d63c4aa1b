/*
 * Holds a manager, its SemVer and the list of DrillModelMigration steps built by
 * AllDrillModelMigrations, all behind write-only protected properties.
 */
using System.Collections.Generic;
using UnityEngine;

namespace WestModel
{
	public class DrillModelMigrations
	{
		private DrillModelManager _manager;
		protected DrillModelManager Manager {
			set {
			}
		}

		private SemVer _managerSemVer;
		protected SemVer ManagerSemVer {
			set {
			}
		}
		
		/// <summary>
		/// This field initializer runs for each instance before the constructor body.
		/// </summary>
		private List<DrillModelMigration> _migrations = AllDrillModelMigrations.CreateAllDrillModelMigrations();
		protected List<DrillModelMigration> Migrations {
			set {
			}
		}
		
		public DrillModelMigrations(DrillModelManager manager)
		{
		}
		
	}
}
