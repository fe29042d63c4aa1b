/*
 * Describes one vegetation type: its grid size, a cost with its currency, a removal time, a bonus
 * with its own currency, and a distance multiplier, each set through a setter-only property.
 */
using System;


namespace WestModel
{
	public class VegetationData
	{
		private VegetationType _type;
		private GridSize _gridSize;
		/// <summary>
		/// Cost and bonus each carry their own CurrencyType, so the two amounts may be counted in
		/// different currencies.
		/// </summary>
		private CurrencyType _costType;
		private int _cost;
		private int _removeTime;
		private CurrencyType _bonusType;
		private int _bonus;
		/// <summary>
		/// The only float field here; it stays 0f until DistanceMultiplier is assigned.
		/// </summary>
		private float _distanceMultiplier;
		
		public VegetationData()
		{
		}

		public VegetationType Type 
		{
			set { _type = value; }
		}

		public GridSize GridSize 
		{
			set { _gridSize = value; }
		}

		public CurrencyType CostType 
		{
			set { _costType = value; }
		}

		public int Cost 
		{
			set { _cost = value; }
		}

		public int RemoveTime 
		{
			set { _removeTime = value; }
		}

		public CurrencyType BonusType 
		{
			set { _bonusType = value; }
		}

		public int Bonus 
		{
			set { _bonus = value; }
		}

		public float DistanceMultiplier 
		{
			set { _distanceMultiplier = value; }
		}
	}
}
