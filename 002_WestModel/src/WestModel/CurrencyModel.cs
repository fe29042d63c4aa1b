using System;
using BaseModel;
using UnityEngine;
using ValdeVio.DataStructures;

namespace WestModel
{
	public class CurrencyModel : DrillModelObject
	{
		public CurrencyModel() {}
		
		public CurrencyModel( CurrencyType type )
		{
		}

		protected PlayerModel Player;

		private CurrencyType _type;
		public CurrencyType Type {
			set {
			}
		}
		
		private int _value;
		public int Value {
			set {
			}
		}

		private int _bought;
		public int Bought {
			set {
			}
		}

		public void SetPlayer( PlayerModel player )
		{
		}

		public void SetValue( int value )
		{
		}
		
		public void Add( int amount, bool allowOverflow = false)
		{
		}
		
		public void AddBought( int amount)
		{
		}

		public void Subtract( int amount )
		{
		}
	}
}
