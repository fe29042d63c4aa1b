/*
 * Builds a fresh list of the fourteen migration objects in a fixed order; each call returns new
 * instances, so callers can change the list freely.
 */
using System.Collections.Generic;

namespace WestModel
{
	public static class AllDrillModelMigrations
	{
		public static List<DrillModelMigration> CreateAllDrillModelMigrations()
		{
			return new List<DrillModelMigration>
			{
				new Migration030(), new Migration033(), new Migration034(), new Migration040(),
				new Migration0410(), new Migration0411(), new Migration050(), new Migration051(),
				new Migration061(), new Migration062(), new Migration063(), new Migration064(),
				new Migration070(), new Migration071()
			};
		}
	}
}
