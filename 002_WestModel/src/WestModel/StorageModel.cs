/*
 * Models one currency store and is comparable to other stores. Its currency type, amount and
 * capacity serialize through plain properties. SetBuilding takes the owning building, and
 * OnBuildingChange has the same model-change handler signature (changed object, change name,
 * argument) as TownModel.OnBuildingChange.
 */
using System;

using Newtonsoft.Json;

namespace WestModel
{
    public partial class StorageModel : DrillModelObject, IComparable<StorageModel>
    {
        #region Model Properties

        public CurrencyType Type { get { return type; } set { type = value; } }
        public int Amount { get { return amount; } set { amount = value; } }
        public int Capacity { get { return capacity; } set { capacity = value; } }

        /// <summary>
        /// Loot, Looted and Building are runtime-only. JsonIgnore keeps them out of saved data, and
        /// protected setters limit writes to this class and its subclasses.
        /// </summary>
        [JsonIgnore] public int Loot { protected set; get; }
        [JsonIgnore] public int Looted { protected set; get; }
        [JsonIgnore] public BuildingModel Building { protected set; get; }

        #endregion

        #region Model Variables

        private CurrencyType type;

        private int amount;

        private int capacity;

        private int loot;
        private int looted;

        private BuildingModel buildingModel;

        #endregion

        #region Constructors
        public StorageModel() { }

        public StorageModel(CurrencyType type) { }
        #endregion

        #region Initializer, Starter and Ticker
        public override void Start()
        {
        }
        #endregion

        #region Logic Methods

        public void SetBuilding(BuildingModel building)
        {
        }

        public void SetAmount(int amount)
        {
        }

        public void SetCapacity(int capacity)
        {
        }
       protected void OnBuildingChange (BaseModel.ModelObject m, string changed, object args)
        {
        }
        
        #region Calculation Methods

        protected void CalculateLoot()
        {
        }

        #endregion
        #endregion
    }
}
