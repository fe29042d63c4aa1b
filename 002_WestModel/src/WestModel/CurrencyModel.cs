/*
 * Holds one currency amount together with its type, a bought count and the owning player. Value,
 * SetValue, Add and Subtract change the amount.
 */
using System;
using BaseModel;
using UnityEngine;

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
			get { return _value; }
			set {
				_value = value;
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
			_value = value;
		}
		
		public void Add( int amount, bool allowOverflow = false)
		{
		}
		
		public void AddBought( int amount)
		{
		}

		/// <summary>
		/// No floor is applied, so a value of 10 minus 15 leaves -5, and a negative amount raises
		/// the value.
		/// </summary>
		public void Subtract( int amount )
		{
			_value -= amount;
		}
	}
}
