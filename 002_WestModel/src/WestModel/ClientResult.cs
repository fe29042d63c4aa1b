/*
 * Battle outcome on the client; None is 0, the value before an outcome is set.
 */
namespace WestModel
{
	/// <summary>
	/// Describes the result of the battle at the client side
	/// </summary>
	public enum ClientResult
	{
		None = 0,
		Won = 1,
		Lost = 2
	}
}
