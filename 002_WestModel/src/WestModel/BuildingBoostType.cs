/*
 * Building boost kinds, defense or production, with None as the zero default.
 */
namespace WestModel
{
	public enum BuildingBoostType {
		None = 0,
		Defense = 1,
		Production = 2
	}
}
