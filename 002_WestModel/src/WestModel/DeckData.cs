/*
 * Describes one deck under a DeckName: draw time, number of hands drawn and cards per hand, costs
 * in gold, goods and diamonds, counts of common, rare, epic and legendary cards, a saloon level
 * and a target value. Each value is written through a setter-only property into a private field.
 */
namespace WestModel
{
	public class DeckData
	{
		private DeckName _name;
		private int _drawTime;
		private int _drawHands;
		private int _cardsPerHand;
		private int _goldCost;
		private int _goodsCost;
		private int _diamondCost;
		/// <summary>
		/// The four rarity counts are independent ints; each defaults to 0 if its setter is never
		/// called.
		/// </summary>
		private int _commonCards;
		private int _rareCards;
		private int _epicCards;
		private int _legendaryCards;
		private int _saloonLevel;
		private int _targetValue;
		
		public DeckData()
		{
		}

		public DeckName Name 
		{
			set { _name = value; }
		}

		public int DrawTime 
		{
			set { _drawTime = value; }
		}

		public int DrawHands 
		{
			set { _drawHands = value; }
		}

		public int CardsPerHand 
		{
			set { _cardsPerHand = value; }
		}

		public int GoldCost 
		{
			set { _goldCost = value; }
		}

		public int GoodsCost 
		{
			set { _goodsCost = value; }
		}

		public int DiamondCost 
		{
			set { _diamondCost = value; }
		}

		public int CommonCards 
		{
			set { _commonCards = value; }
		}

		public int RareCards 
		{
			set { _rareCards = value; }
		}

		public int EpicCards 
		{
			set { _epicCards = value; }
		}

		public int LegendaryCards 
		{
			set { _legendaryCards = value; }
		}

		public int SaloonLevel 
		{
			set { _saloonLevel = value; }
		}

		public int TargetValue 
		{
			set { _targetValue = value; }
		}
	}
}
