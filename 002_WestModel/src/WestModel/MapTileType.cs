/*
 * Kinds of map tile, from home and unrevealed tiles to neutral, own and outlaw tiles, then Empty,
 * Unused, Diamond, Instant, PvEMission, Random and Train.
 */
namespace WestModel
{
	public enum MapTileType
	{
		None = 0,
		//Big Tiles
		Home = 1,
		Unrevealed = 2,
		//Neutral
		Farm = 3,
		Prospector = 4,
		Saloon = 5,
		//Friendly
		OwnFarm = 6,
		OwnProspector = 7,
		OwnSaloon = 8,
		//Outlaw
		DeadOrAlive = 9,
		WagonGold = 10,
		WagonGoods = 11,
		WagonKidnap = 12,
		PlayerOpponent = 13,
		Empty = 14,
		Unused = 15,
		Diamond = 16,
		Instant = 17,
		PvEMission = 18,
		Random = 19,
		Train = 20
	}
}
