/*
 * Pairs a BuildingType with an int count, each assigned through a setter-only property.
 */
using System;


namespace WestModel
{
	public class BuildingAmountData
	{
		private BuildingType _type;
		private int _amount;
		
		public BuildingAmountData()
		{
		}

		public BuildingType Type 
		{
			set { _type = value; }
		}

		public int Amount 
		{
			set { _amount = value; }
		}
	}
}
