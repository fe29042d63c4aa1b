/*
 * Pairs an int mission count with an int probability, each settable but not readable here.
 */
namespace WestModel
{
	public class CardMissionData
	{
		private int _missionCount;
		private int _probability;
		
		public CardMissionData()
		{
		}

		public int MissionCount 
		{
			set { _missionCount = value; }
		}

		public int Probability 
		{
			set { _probability = value; }
		}
	}
}
