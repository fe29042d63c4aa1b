/*
 * Tallies a player's PVE and PVP wins and losses, session count and USD spent.
 */
namespace WestModel
{
	public class PlayerStatistics
	{
		public int PVEWon;
		public int PVELost;
		public int PVPWon;
		public int PVPLost;
		public int SessionCount;
		public float SpendUSD;
		
		public PlayerStatistics()
		{
		}
	}
}
