/*
 * Numbers every building kind, including roads, gates, totems, oil buildings and troop buildings.
 */
namespace WestModel
{
	public enum BuildingType {
		None = 0,
		Courthouse = 1,
		ProspectorsCabin = 2,
		Farm = 3,
		Bank = 4,
		Barn = 5,
		SheriffsOffice = 6,
		Camp = 7,
		Saloon = 8,
		Fort = 9,
		PonyExpress = 10,
		EarthTotem = 11,
		SkyTotem = 12,
		Roadblock = 13,
		Road = 14,
		TownGate = 15,
		/// <summary>
		/// Outlaw variants 16 to 24 follow the order of 2 to 10 at an offset of 14: Farm 3 becomes
		/// OutlawFarm 17.
		/// </summary>
		OutlawProspectorsCabin = 16,
		OutlawFarm = 17,
		OutlawBank = 18,
		OutlawBarn = 19,
		OutlawSheriffsOffice = 20,
		OutlawCamp = 21,
		OutlawSaloon = 22,
		OutlawFort = 23,
		OutlawPonyExpress = 24,
		GuardTower = 25,
		MedicineWagon = 26,
		OilDerrick = 27,
		OilRefinery = 28,
		OilBarrels = 29,
		SheriffBuilding = 30,
		DeputyBuilding = 31,
		DynamiteLadyBuilding = 32,
		PinkertonAgentBuilding = 33,
		/// <summary>
		/// The same pattern holds at an offset of 4: SheriffBuilding 30 becomes
		/// OutlawSheriffBuilding 34.
		/// </summary>
		OutlawSheriffBuilding = 34,
		OutlawDeputyBuilding = 35,
		OutlawDynamiteLadyBuilding = 36,
		OutlawPinkertonAgentBuilding = 37,
		GUARD_RAIL = 38
	}
}
