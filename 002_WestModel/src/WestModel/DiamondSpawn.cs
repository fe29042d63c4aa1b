/*
 * Holds spawn settings for diamond bags: a spawned diamond amount, a cap on bags on the map, and
 * min/max pairs for diamonds per bag and for the bag interval.
 */
namespace WestModel
{
	public class DiamondSpawn
	{
		private int _spawnedDiamondAmount;
		private int _maxAmountBagsOnMap;
		/// <summary>
		/// Each bound of a min/max pair is a separate int with its own setter, and both default to
		/// 0.
		/// </summary>
		private int _minDiamondsInBag;
		private int _maxDiamondsInBag;
		private int _bagIntervalMin;
		private int _bagIntervalMax;
		
		public DiamondSpawn()
		{
		}

		public int SpawnedDiamondAmount 
		{
			set { _spawnedDiamondAmount = value; }
		}

		public int MaxAmountBagsOnMap 
		{
			set { _maxAmountBagsOnMap = value; }
		}

		public int MinDiamondsInBag 
		{
			set { _minDiamondsInBag = value; }
		}

		public int MaxDiamondsInBag 
		{
			set { _maxDiamondsInBag = value; }
		}

		public int BagIntervalMin 
		{
			set { _bagIntervalMin = value; }
		}

		public int BagIntervalMax 
		{
			set { _bagIntervalMax = value; }
		}
	}
}
