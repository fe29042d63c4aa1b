/*
 * Describes one card: its name and rank, saloon levels that unlock and lock it, rarity range and
 * control, the character type and effect it carries with string effect parameters, housing and
 * deployment cost, combine count and costs, one int per deck kind, and a card value. Every private
 * field except id is written through a setter-only property, and none of these properties has a
 * getter.
 */
using System.Collections.Generic;


namespace WestModel
{
	public class CardData
	{
		/// <summary>
		/// Has no property, so only this class and classes derived from it can read or assign it;
		/// it stays null until one of them does.
		/// </summary>
		protected string id;
		
		private CardName _name;
		private int _rank;
		private int _saloonLevelUnlock;
		private int _saloonLevelLock;
		private CardRarityRange _rarityRange;
		private float _rarityControl;
		private CharacterType _characterType;
		private CardEffectType _effectType;
		/// <summary>
		/// The setter stores the caller's dictionary itself, so later edits to that dictionary show
		/// through this field, and it is null until EffectParams is assigned.
		/// </summary>
		private Dictionary<string,string> _effectParams;		
		private int _housingSpace;
		private int _deploymentCost;
		private int _combineCount;
		private int _combineCostCoins;
		private int _combineCostGoods;
		/// <summary>
		/// One int per deck kind; each is set on its own and stays 0 when its setter is never
		/// called.
		/// </summary>
		private int _commonDeck;
		private int _rareDeck;
		private int _epicDeck;
		private int _legendaryDeck;
		private int _pvpDeck;
		private int _pveDeck;
		private int _campFullDeck;
		private int _adDeck;
		private int _cardValue;
		
		/// <summary>
		/// Leaves enum fields at their zero value, ints at 0, the rarity control at 0f and the
		/// effect parameters null.
		/// </summary>
		public CardData()
		{
		}


		public CardName Name 
		{
			set { _name = value; }
		}

		public int Rank 
		{
			set { _rank = value; }
		}

		public int SaloonLevelUnlock 
		{
			set { _saloonLevelUnlock = value; }
		}

		public int SaloonLevelLock 
		{
			set { _saloonLevelLock = value; }
		}

		public CardRarityRange RarityRange 
		{
			set { _rarityRange = value; }
		}

		public float RarityControl 
		{
			set { _rarityControl = value; }
		}

		public CharacterType CharacterType 
		{
			set { _characterType = value; }
		}

		public CardEffectType EffectType 
		{
			set { _effectType = value; }
		}

		public Dictionary<string,string> EffectParams 
		{
			set { _effectParams = value; }
		}
		
		public int HousingSpace 
		{
			set { _housingSpace = value; }
		}

		public int DeploymentCost 
		{
			set { _deploymentCost = value; }
		}

		public int CombineCount 
		{
			set { _combineCount = value; }
		}

		public int CombineCostCoins 
		{
			set { _combineCostCoins = value; }
		}

		public int CombineCostGoods 
		{
			set { _combineCostGoods = value; }
		}

		public int CommonDeck 
		{
			set { _commonDeck = value; }
		}

		public int RareDeck 
		{
			set { _rareDeck = value; }
		}

		public int EpicDeck 
		{
			set { _epicDeck = value; }
		}

		public int LegendaryDeck 
		{
			set { _legendaryDeck = value; }
		}

		public int PVPDeck 
		{
			set { _pvpDeck = value; }
		}

		public int PVEDeck 
		{
			set { _pveDeck = value; }
		}

		public int CampFullDeck 
		{
			set { _campFullDeck = value; }
		}

		public int AdDeck 
		{
			set { _adDeck = value; }
		}

		public int CardValue 
		{
			set { _cardValue = value; }
		}
	}
}
