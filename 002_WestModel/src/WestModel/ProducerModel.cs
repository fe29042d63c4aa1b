/*
 * Models a producer of one CurrencyType tied to a BuildingModel. It tracks rate, stored amount,
 * capacity and a long running total, plus loot and looted amounts for raids. Amount, Capacity,
 * Cumulated and Type are serialized, while Rate, Loot, Looted and Building are marked JsonIgnore
 * and written only from inside the class or by subclasses.
 */
using System;
using BaseModel;
using Newtonsoft.Json;

namespace WestModel
{
	public class ProducerModel : DrillModelObject
	{
		protected CurrencyModel currency;
	
		private CurrencyType type;
		private int rate;
		private int amount;
		private int capacity;
		/// <summary>
		/// A long, unlike amount and capacity, so a running total above int.MaxValue
		/// (2,147,483,647) still fits.
		/// </summary>
		private long cumulated;
	
		private int loot;
	
		private int looted;
	
		private BuildingModel building;
	
		public ProducerModel ()
		{
		}

		public ProducerModel (CurrencyType type)
		{
		}
	
		public CurrencyType Type
		{	
			set
			{
			}
		}
	
		public int Amount 
		{	
			set
			{
			}
		}
	
		public int Capacity 
		{	
			set
			{
			}
		}

		public long Cumulated
		{	
			set
			{
			}
		}
		
		//this is not serialized for performance
		[JsonIgnore]	
		public int Rate 
		{
			get { return rate; }
			protected set 
			{	
			}
		}
	
		[JsonIgnore]	
		public int Loot 
		{
			// Like Rate, excluded from JSON; CalculateLoot and OnBuildingChange are the in-class
			// paths that can update it.
			get { return loot; }
			protected set 
			{	
			}
		}
	
		[JsonIgnore]	
		public int Looted 
		{
			get { return looted; }
			protected set 
			{	
			}
		}

		[JsonIgnore]	
		public BuildingModel Building 
		{
			get { return building; }
			protected set 
			{		
			}
		}
	
		public override void Start ()
		{
		}
	
		public override void Tick (long deltaTime)
		{
		}
	
		public void SetBuilding(BuildingModel building)
		{
		}
	
		/// <summary>
		/// Takes the CurrencyModel that the protected currency field holds.
		/// </summary>
		public void SetCurrency(CurrencyModel currency)
		{
		}
		
		public void SetRate(int rate)
		{
		}
		
		public void SetAmount(int amount)
		{
		}
		
		public void SetCapacity(int capacity)
		{
		}
	
		protected void OnBuildingChange(ModelObject m, string changed, object args)
		{
		}
	
		protected void CalculateLoot ()
		{
		}
	}
}
