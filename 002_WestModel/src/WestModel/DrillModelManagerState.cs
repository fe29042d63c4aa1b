/*
 * Manager mode, normal, attacking or defending, with None as the zero default.
 */
namespace WestModel
{
	public enum DrillModelManagerState
	{
		None = 0,
		Normal = 1,
		Attacking = 2,
		Defending = 3
	}
}
