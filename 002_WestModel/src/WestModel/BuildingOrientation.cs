/*
 * Facing of a building; Right is 0, so an unset field faces right.
 */
namespace WestModel
{
	public enum BuildingOrientation {
		Right = 0,
		Left = 1,
	}
}
