/*
 * Prices draw-mores by how many have been made, read from the recruit model's pondDrawCount data,
 * and builds the card pool from the card settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseModel;
using Newtonsoft.Json;

namespace WestModel
{
    public class DrillModel : DrillModelObject
    {
        public static readonly int[] DRAW_MORE_PRICES = { 500, 1000, 2000, 20, 40 };
        public const int PREMIUM_DRAWS_FROM = 3;

        [JsonIgnore] public RecruitModel Recruit { get; set; }

        private int DrawsMade { get { return Recruit == null ? 0 : Recruit.GetData<IntData>("pondDrawCount").Number; } }

        public int GetCurrentPrice()
        {
            // The index clamps to the last price: 0 made costs 500, 3 costs 20, 7 still costs 40;
            // with no recruit the count is 0.
            return DRAW_MORE_PRICES[Math.Min(DrawsMade, DRAW_MORE_PRICES.Length - 1)];
        }

        public bool IsNextDrawPremium()
        {
            // True from the fourth draw-more on.
            return DrawsMade >= PREMIUM_DRAWS_FROM;
        }

        public List<string> GetCardsPool()
        {
            CardSettingsData settings = DataModel.Instance.CardSettings;
            return settings.CommonStartingDeck.Concat(settings.RareStartingDeck).Concat(settings.EpicStartingDeck)
                .Concat(settings.LegendaryStartingDeck).Distinct().ToList();
        }
    }
}
