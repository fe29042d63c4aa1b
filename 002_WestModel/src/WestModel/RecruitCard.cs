/*
 * Pairs a card id with a count, both serialized through plain get/set properties, next to a
 * JSON-ignored, write-only CardData. The class is partial and declares itself comparable to other
 * RecruitCard instances.
 */
using System;
using Newtonsoft.Json;

namespace WestModel
{
    public partial class RecruitCard : IComparable<RecruitCard>
    {
        #region Model Properties
        
        public string CardId { get { return cardId; } set { cardId = value; } }
        public int Count { get { return count; } set { count = value; } }
        
        [JsonIgnore] public CardData CardData { set { } }
        #endregion

        #region Model Variables

        private string cardId;

        private int count;

        private CardData cardData;

        #endregion

        #region Constructors and Initializers
        public RecruitCard () {}

        public RecruitCard (CardData cardData) {}
        #endregion
    }
}
