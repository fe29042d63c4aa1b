using BralaTor;
using Newtonsoft.Json;

namespace WestModel
{ 
    public class RecruitModel : DrillModelObject
    {
        public enum DrawDeckType
        {
            None,
            Common,
            Rare,
            Epic,
            Legendary,
            PVP,
            PVE,
            CampFull,
            Ad,
        }
        #region Model properties
        public long CooldownTime { set { } }
        public long CooldownDuration { set { } }
        public System.Collections.Generic.List<string> Cards { set { } }
        public System.Collections.Generic.List<string> InstantDeckCards { set { } }
        public System.Collections.Generic.List<string> DrawnCards { set { } }
        public System.Collections.Generic.List<string> DrawnInstantDeckCards { set { } }
        public System.Collections.Generic.List<string> CardRewards { set { } }
        [JsonIgnore] public bool HasUnseenCards { protected set; get; }
        public DeckName CurrentDeckType { set { } }
        public DeckName CurrentInstantDeckType { set { } }
        public int CurrentDrawCount { set { } }

        public ModelRandom Random { set { } }

        public bool TutorialCardDrawn { set { } }

        public bool ExtraCardBought { set { } }

        public bool ExtraCardDrawn { set { } }

        [JsonIgnore] public PlayerModel Player { protected set; get; }

        #endregion

        #region Model variables

        private long cooldownTime;

        private long cooldownDuration;
        
        private System.Collections.Generic.List<string> cards;

        private System.Collections.Generic.List<string> drawnCards;

        private System.Collections.Generic.List<string> drawnInstantDeckCards;

        private System.Collections.Generic.List<string> cardRewards;
        
        private System.Collections.Generic.List<string> instantDeckCards;
        
        private bool hasUnseenCards;

        private DeckName deckName;

        private DeckName instantDeckName;

        private int drawCount;

        private ModelRandom random;

        private bool tutorialCardDrawn;

        private bool extraCardBought;

        private bool extraCardDrawn;

        #endregion

        #region Derived variables

        private static System.Comparison<RecruitCard> byID;

        #endregion

        #region Constructors
        public RecruitModel() { }
        #endregion

        #region Initializer, starter and ticker

        public override void Initialize ()
        {
        }

        public override void Start ()
        {
            base.Start();
        }

        public override void Tick (long deltaTime)
        {
            cooldownTime -= deltaTime;
            
            if (cooldownTime <= 0)
            {
                cooldownDuration = 0;
            }
        }
                
        #endregion
        public void SetPlayer(PlayerModel player)
        {
            Player = player;
            SetupDeck(deckName);
            SetupDeck(instantDeckName, true);
        }

        #region Interface method

        public void Reset()
        {
            SetupDeck(deckName);
        }

        public void MigrateDraw()
        {
            drawnCards = new System.Collections.Generic.List<string>();
            drawnInstantDeckCards = new System.Collections.Generic.List<string>();
        }
        
        protected void SetupDeck(DeckName deckName, bool isInstant = false)
        {
            System.Collections.Generic.List<string> deck = cards;
            if (isInstant)
            {
                deck = instantDeckCards;
            }
            if (deck != null && deck.Count > 0)
            {
                return;
            }
            switch (deckName)
            {
                case DeckName.None:
                    break;
                case DeckName.CommonDeck:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.CommonStartingDeck);
                    break;
                case DeckName.RareDeck:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.RareStartingDeck);
                    break;
                case DeckName.EpicDeck:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.EpicStartingDeck);
                    break;
                case DeckName.LegendaryDeck:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.LegendaryStartingDeck);
                    break;
                case DeckName.MoonShard:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.MoonShardInstant);
                    break;
                case DeckName.SunShard:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.SunShardInstant);
                    break;
                default:
                    deck = new System.Collections.Generic.List<string>(DataModel.Instance.CardSettings.CommonStartingDeck);
                    break;
            }
            if (isInstant)
            {
                instantDeckCards = deck;
            }
            else
            {
                cards = deck;
            }
        }

        public void EnableBooster(BoosterType id)
        {
        }


        private void AddInstantCardReward(string instantEffectType, int amount, bool DiamondsAsBought)
        {
        }

        protected void DrawCards()
        {
            int num;
            DeckName deckName;
            if (!extraCardDrawn && !Player.Town.InRaid && Player.Alliance != null && Player.Alliance.ExtraCardDrawing)
            {
                extraCardDrawn = true;
                num = drawCount;
                deckName = this.deckName;
            } 
            else
            {
                return;
            }

            DeckName deckName2 = deckName;
            if (deckName2 != DeckName.EpicDeck)
            {
                if (deckName2 == DeckName.LegendaryDeck)
                {
                    Player.CardAttributes.TotalDrawnCardsLegendary += num;
                }
            }
            else
            {
                Player.CardAttributes.TotalDrawnCardsEpic += num;
            }
        }

        public void SetHasUnseenCards(bool hasUnseenCards)
        {
        }

        protected void SetupTestCards()
        {
        }
        
        #endregion
    }
}
