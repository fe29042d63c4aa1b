/*
 * Waypoint modes, loop or restart, with None as the zero default.
 */
namespace WestModel
{
	public enum WaypointMode
	{
		None = 0,
		Loop = 1,
		Restart = 2
	}
}
