/*
 * Manages card recruiting: a draw cooldown, three deck cooldowns, a skip price that falls as the
 * draw cooldown runs, and the main and instant card lists. Tick counts every running timer down by
 * the elapsed milliseconds, raises an expiry name on the tick a timer reaches zero, and reports
 * each price that changed. ResetDrawCooldown starts a new draw period and restarts finished deck
 * timers, while CreateTimer ends the draw period at once. SetPlayer must come before any draw is
 * counted, because DrawCards reads Player, and SetPlayer fills each empty card list from the
 * starting decks in CardSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseModel;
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
            Perk,
        }

        public class DeckSlot
        {
            /// <summary>
            /// Each slot starts with its own empty list, so slots never share results.
            /// </summary>
            public List<string> DrawResult = new List<string>();
        }

        /// <summary>
        /// These are change names passed to NotifyChange. The price names and deck-expiry names are
        /// also gathered into index-ordered arrays below, so their order matters.
        /// </summary>
        public const string MODIFIED_PAY_WITH_COINS_PRICE = "PayWithCoinsPrice";
        public const string MODIFIED_PAY_WITH_GOODS_PRICE = "PayWithGoodsPrice";
        public const string MODIFIED_PAY_WITH_DIAMONDS_PRICE = "PayWithDiamondsPrice";
        public const string MODIFIED_DRAW_COOLDOWN = "DrawCooldown";
        public const string DRAW_COOLDOWN_EXPIRED = "DrawCooldownExpired";
        public const string DRAW_COOLDOWN_EXPIRED_SILVER_CARDS = "DrawCooldownExpiredSilverCards";
        public const string DRAW_COOLDOWN_EXPIRED_GOLD_CARDS = "DrawCooldownExpiredGoldCards";
        public const string DRAW_COOLDOWN_EXPIRED_PREMIUM_CARDS = "DrawCooldownExpiredPremiumCards";
        /// <summary>
        /// Booster keys are the BoosterType member names as strings; for example, the ExtraCard
        /// member gives "ExtraCard".
        /// </summary>
        public static readonly string BOOSTER_CRYSTAL_BALL = BoosterType.ExtraCard.ToString();
        public static readonly string BOOSTER_COWBOY_HAT = BoosterType.ExtraDraw.ToString();

        // Cooldowns in ms (the draw, then the silver, gold and premium decks) and the price of skipping
        // the draw cooldown per started period.
        public const long DRAW_COOLDOWN = 4 * 3600000L;
        /// <summary>
        /// Indexes are 0 for silver, 1 for gold and 2 for premium, matching DECK_COOLDOWN_EXPIRED
        /// and the Clear*DrawCooldown methods. deckCooldowns takes its length from this array, and
        /// Tick indexes DECK_COOLDOWN_EXPIRED with the same index, so both arrays must grow
        /// together.
        /// </summary>
        public static readonly long[] DECK_COOLDOWNS = { 8 * 3600000L, 24 * 3600000L, 72 * 3600000L };
        private static readonly string[] DECK_COOLDOWN_EXPIRED = { DRAW_COOLDOWN_EXPIRED_SILVER_CARDS, DRAW_COOLDOWN_EXPIRED_GOLD_CARDS, DRAW_COOLDOWN_EXPIRED_PREMIUM_CARDS };
        /// <summary>
        /// The order matches GetPrices (coins, goods, diamonds). NotifyPriceChanges pairs entries
        /// by index, so reordering one array without the other reports the wrong price name.
        /// </summary>
        private static readonly string[] MODIFIED_PRICES = { MODIFIED_PAY_WITH_COINS_PRICE, MODIFIED_PAY_WITH_GOODS_PRICE, MODIFIED_PAY_WITH_DIAMONDS_PRICE };
        /// <summary>
        /// One price period is 600000 ms, which is ten minutes. A 4-hour draw cooldown spans 24
        /// periods, so its full skip price is 2400 coins, 1440 goods or 24 diamonds.
        /// </summary>
        public const long PRICE_PERIOD = 600000L;
        public const int COINS_PER_PERIOD = 100;
        public const int GOODS_PER_PERIOD = 60;
        public const int DIAMONDS_PER_PERIOD = 1;

        [JsonIgnore] public int CARD_DEVIATION = 1;

        #region Model properties
        /// <summary>
        /// Holds the remaining draw cooldown in ms. Tick keeps subtracting past zero, so the value
        /// can go negative, and every reader treats any value at or below zero as expired.
        /// </summary>
        public long CooldownTime { get { return cooldownTime; } set { cooldownTime = value; } }
        /// <summary>
        /// Holds the total length of the current draw cooldown: DRAW_COOLDOWN after
        /// ResetDrawCooldown, and 0 after CreateTimer or once Tick sees the timer expire.
        /// </summary>
        public long CooldownDuration { get { return cooldownDuration; } set { cooldownDuration = value; } }
        public System.Collections.Generic.List<string> Cards { get { return cards; } set { cards = value; } }
        public System.Collections.Generic.List<string> InstantDeckCards { get { return instantDeckCards; } set { instantDeckCards = value; } }
        public System.Collections.Generic.List<string> DrawnCards { get { return drawnCards; } set { drawnCards = value; } }
        public System.Collections.Generic.List<string> DrawnInstantDeckCards { get { return drawnInstantDeckCards; } set { drawnInstantDeckCards = value; } }
        public System.Collections.Generic.List<string> CardRewards { set { } }
        [JsonIgnore] public bool HasUnseenCards { protected set; get; }
        public DeckName CurrentDeckType { get { return deckName; } set { deckName = value; } }
        public DeckName CurrentInstantDeckType { get { return instantDeckName; } set { instantDeckName = value; } }
        /// <summary>
        /// This is the number of cards DrawCards adds to the epic or legendary total.
        /// </summary>
        public int CurrentDrawCount { get { return drawCount; } set { drawCount = value; } }

        public ModelRandom Random { set { } }

        public bool TutorialCardDrawn { set { } }

        public bool ExtraCardBought { set { } }

        /// <summary>
        /// Once this is true, DrawCards returns without counting anything. DrawCards sets it before
        /// counting, so the count happens at most once while it stays true.
        /// </summary>
        public bool ExtraCardDrawn { get { return extraCardDrawn; } set { extraCardDrawn = value; } }

        /// <summary>
        /// Set by SetPlayer. DrawCards dereferences it along with its Town, Alliance and
        /// CardAttributes.
        /// </summary>
        [JsonIgnore] public PlayerModel Player { protected set; get; }

        public string DrawCardId { get; set; }
        public string DrawMessageName { get; set; }
        public string DrawResultId { get; set; }
        public DrawDeckType CurrentDrawDeckType { get; set; }
        public List<string> DrawCandidates { get; } = new List<string>();
        /// <summary>
        /// Holds one slot per DrawDeckType member, ten in all. Enum.GetNames lists members in value
        /// order, so Decks[(int)type] is the slot for that type.
        /// </summary>
        public List<DeckSlot> Decks { get; } = Enum.GetNames(typeof(DrawDeckType)).Select(name => new DeckSlot()).ToList();
        [JsonIgnore] public bool ClosedDuringCooldown { get; set; }
        /// <summary>
        /// False when drawnCards is null or empty, so MigrateDraw makes it false again until
        /// SaveRecruitCardStates stores an id.
        /// </summary>
        [JsonIgnore] public bool HasInitialDrawHappened { get { return drawnCards != null && drawnCards.Count > 0; } }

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

        /// <summary>
        /// Holds the remaining ms per deck, with the same indexes as DECK_COOLDOWNS. A value above
        /// zero means that deck's timer is running.
        /// </summary>
        private readonly long[] deckCooldowns = new long[DECK_COOLDOWNS.Length];

        /// <summary>
        /// Set by SetDrawStateNow and recomputed by ResetDrawStateToNow. IsDrawStateNow also needs
        /// draws left in the decks.
        /// </summary>
        private bool drawStateNow;

        /// <summary>
        /// Created on the first GetDecks call and reused afterwards.
        /// </summary>
        private DrillDecks drillDecks;

        private List<RecruitCardState> recruitCardStates;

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
            // Prices are read before any timer moves so that NotifyPriceChanges can compare old
            // and new values. running is taken before the subtraction so that
            // DRAW_COOLDOWN_EXPIRED fires only on the tick that crosses zero. For example, with
            // 300 ms left and a 500 ms tick the value becomes -200 and the event fires; on the
            // next tick running is false and nothing fires.
            int[] prices = GetPrices();
            bool running = cooldownTime > 0;
            cooldownTime -= deltaTime;
            
            if (cooldownTime <= 0)
            {
                cooldownDuration = 0;
                if (running)
                {
                    NotifyChange(DRAW_COOLDOWN_EXPIRED, null);
                }
            }
            for (int i = 0; i < deckCooldowns.Length; i++)
            {
                // The && short-circuit leaves stopped deck timers untouched. A running timer is
                // decremented in place and notifies only when it crosses zero; for example, 1000
                // ms left minus a 1500 ms tick gives -500 and raises that deck's expiry name.
                if (deckCooldowns[i] > 0 && (deckCooldowns[i] -= deltaTime) <= 0)
                {
                    NotifyChange(DECK_COOLDOWN_EXPIRED[i], null);
                }
            }
            NotifyPriceChanges(prices);
        }
                
        #endregion
        /// <summary>
        /// Player must be set before the decks are filled or a draw is counted. Each card list is
        /// filled only if it is empty.
        /// </summary>
        public void SetPlayer(PlayerModel player)
        {
            Player = player;
            SetupDeck(deckName);
            SetupDeck(instantDeckName, true);
        }

        #region Interface method

        /// <summary>
        /// Refills only the main deck, and only if its list is empty; a non-empty list is left as
        /// it is.
        /// </summary>
        public void Reset()
        {
            SetupDeck(deckName);
        }

        /// <summary>
        /// Replaces both drawn lists with fresh empty ones, which also makes HasInitialDrawHappened
        /// false.
        /// </summary>
        public void MigrateDraw()
        {
            drawnCards = new System.Collections.Generic.List<string>();
            drawnInstantDeckCards = new System.Collections.Generic.List<string>();
        }
        
        /// <summary>
        /// The parameter shadows the field of the same name. A list that already holds cards is
        /// kept. Otherwise a copy of the matching starting list from CardSettings replaces it, so
        /// later edits never touch the settings. Deck names without their own case fall back to the
        /// common starting deck.
        /// </summary>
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
                    // Leaves deck as the existing null or empty list, which is then assigned back
                    // unchanged.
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

        /// <summary>
        /// Counts a draw only when no extra card has been drawn yet, the town is not in a raid and
        /// the player's alliance allows extra card drawing; in every other case it returns without
        /// changes. Player and Player.Town must be non-null here. The local deckName shadows the
        /// field and copies its value.
        /// </summary>
        protected void DrawCards()
        {
            int count;
            DeckName deckName;
            if (!extraCardDrawn && !Player.Town.InRaid && Player.Alliance != null && Player.Alliance.ExtraCardDrawing)
            {
                extraCardDrawn = true;
                count = drawCount;
                deckName = this.deckName;
            } 
            else
            {
                return;
            }

            // Epic draws add drawCount to the epic total and legendary draws add it to the
            // legendary total; every other deck adds nothing.
            if (deckName != DeckName.EpicDeck)
            {
                if (deckName == DeckName.LegendaryDeck)
                {
                    Player.CardAttributes.TotalDrawnCardsLegendary += count;
                }
            }
            else
            {
                Player.CardAttributes.TotalDrawnCardsEpic += count;
            }
        }

        public DrillDecks GetDecks()
        {
            return drillDecks ?? (drillDecks = new DrillDecks(this));
        }

        /// <summary>
        /// Returns a copy, or an empty list when nothing has been drawn, so callers cannot change
        /// drawnCards through it.
        /// </summary>
        public IEnumerable<string> GetOldDrawResult()
        {
            return new List<string>(drawnCards ?? new List<string>());
        }

        /// <summary>
        /// Appends only ids that are not already present, once each: with [A, B] held and [B, C, C]
        /// given, the list becomes [A, B, C]. ToList runs the filter fully before AddRange, so
        /// Contains checks the list as it was before the call.
        /// </summary>
        public void RefreshCardsInventory(List<string> cards)
        {
            this.cards = this.cards ?? new List<string>();
            this.cards.AddRange(cards.Where(card => !this.cards.Contains(card)).Distinct().ToList());
        }

        /// <summary>
        /// global::RecruitCard is the type in the global namespace, not WestModel.RecruitCard. Both
        /// stored lists are replaced outright, and drawnCards keeps the non-null ids in input
        /// order.
        /// </summary>
        public void SaveRecruitCardStates(List<global::RecruitCard> cards)
        {
            recruitCardStates = cards.Select(card => new RecruitCardState(card.cardIndex, card.productType, card.amount, card.cardId)).ToList();
            drawnCards = cards.Where(card => card.cardId != null).Select(card => card.cardId).ToList();
        }

        /// <summary>
        /// Creates and keeps an empty list on first use, so callers never get null.
        /// </summary>
        public List<RecruitCardState> GetRecruitCardStates()
        {
            return recruitCardStates ?? (recruitCardStates = new List<RecruitCardState>());
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. Recruiting is allowed when the draw cooldown is over,
        /// or, unless cooldownOnly is set, when the draw state is on and draws remain.
        /// </summary>
        public bool CanRecruit(bool cooldownOnly = false)
        {
            return cooldownTime <= 0 || !cooldownOnly && IsDrawStateNow();
        }

        public bool IsDrawStateNow()
        {
            return drawStateNow && GetDecks().DrawCount > 0;
        }

        /// <summary>
        /// DrawCards runs only on the change from false to true, and only when a player and town
        /// are present. The flag is set to true either way, so a later call never counts again.
        /// </summary>
        public void SetDrawStateNow()
        {
            if (!drawStateNow && Player != null && Player.Town != null)
            {
                DrawCards();
            }
            drawStateNow = true;
        }

        /// <summary>
        /// Recomputes the flag without calling DrawCards. It is on when the cooldown is over or the
        /// decks still have draws.
        /// </summary>
        public void ResetDrawStateToNow()
        {
            drawStateNow = cooldownTime <= 0 || GetDecks().DrawCount > 0;
        }

        /// <summary>
        /// Starts a full draw period. Prices are read first, then both timer fields become
        /// DRAW_COOLDOWN. Deck timers restart only if they have run out, so a running deck keeps
        /// its remaining time. After that the decks are reset, the "pondDrawCount" counter is
        /// zeroed, and the cooldown change and any price differences are notified.
        /// </summary>
        public void ResetDrawCooldown()
        {
            int[] prices = GetPrices();
            cooldownTime = cooldownDuration = DRAW_COOLDOWN;
            for (int i = 0; i < deckCooldowns.Length; i++)
            {
                if (deckCooldowns[i] <= 0)
                {
                    deckCooldowns[i] = DECK_COOLDOWNS[i];
                }
            }
            GetDecks().Reset();
            GetData<IntData>("pondDrawCount").Number = 0;
            NotifyChange(MODIFIED_DRAW_COOLDOWN, null);
            NotifyPriceChanges(prices);
        }

        // Paying to finish the cooldown leaves a timer that has run out.
        public void CreateTimer()
        {
            // Prices are read before zeroing so that each price's drop to 0 is reported. Deck
            // timers are left alone.
            int[] prices = GetPrices();
            cooldownTime = cooldownDuration = 0;
            NotifyChange(MODIFIED_DRAW_COOLDOWN, null);
            NotifyPriceChanges(prices);
        }

        /// <summary>
        /// Index 0 is the silver deck, matching DECK_COOLDOWN_EXPIRED. Tick skips a timer at 0, so
        /// no expiry notice follows.
        /// </summary>
        public void ClearSilverDrawCooldown()
        {
            deckCooldowns[0] = 0;
        }

        public void ClearGoldDrawCooldown()
        {
            deckCooldowns[1] = 0;
        }

        public void ClearPremiumDrawCooldown()
        {
            deckCooldowns[2] = 0;
        }

        public int GetPayWithCoinsPrice()
        {
            return PricePeriodsLeft() * COINS_PER_PERIOD;
        }

        public int GetPayWithGoodsPrice()
        {
            return PricePeriodsLeft() * GOODS_PER_PERIOD;
        }

        public int GetPayWithDiamondsPrice()
        {
            return PricePeriodsLeft() * DIAMONDS_PER_PERIOD;
        }

        /// <summary>
        /// Rounds up to started periods: 600000 ms gives 1, 600001 ms gives (600001 + 599999) /
        /// 600000 = 2, 1 ms gives 1, and any value at or below zero gives 0.
        /// </summary>
        private int PricePeriodsLeft()
        {
            return cooldownTime <= 0 ? 0 : (int)((cooldownTime + PRICE_PERIOD - 1) / PRICE_PERIOD);
        }

        private int[] GetPrices()
        {
            return new[] { GetPayWithCoinsPrice(), GetPayWithGoodsPrice(), GetPayWithDiamondsPrice() };
        }

        /// <summary>
        /// Raises the matching price name, with the old price as argument, only for prices that
        /// differ from oldPrices. oldPrices must hold the three prices in GetPrices order.
        /// </summary>
        private void NotifyPriceChanges(int[] oldPrices)
        {
            int[] prices = GetPrices();
            for (int i = 0; i < prices.Length; i++)
            {
                if (prices[i] != oldPrices[i])
                {
                    NotifyChange(MODIFIED_PRICES[i], oldPrices[i]);
                }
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
