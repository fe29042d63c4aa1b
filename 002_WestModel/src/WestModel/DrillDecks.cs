/*
 * Tracks how many recruit cards may still be drawn. The decks' card counts, plus one for an extra
 * card, give the base limit; every paid draw-more adds DRAW_MORE_CARDS, and the number already
 * drawn is subtracted. Draw-mores are capped by the number of draw-more prices in DrillModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseModel;

namespace WestModel
{
    public class DrillDecks
    {
        public static readonly int MAX_DRAW_MORE = DrillModel.DRAW_MORE_PRICES.Length;
        public const int DRAW_MORE_CARDS = 1;

        private readonly RecruitModel recruit;
        private int drawnCards;

        public DrillDecks(RecruitModel recruit)
        {
            this.recruit = recruit;
            Decks = new List<DrillDeck>
            {
                new DrillDeck(DeckName.Basic, "Standard Deck", 3),
                new DrillDeck(DeckName.Silver, "Silver Deck", 1),
                new DrillDeck(DeckName.spDeck, "Silver Deck", 1),
                new DrillDeck(DeckName.Gold, "Gold Deck", 1)
            };
            DrawAmountBGSpriteNames = new List<string> { "drawAmount_1", "drawAmount_2", "drawAmount_3" };
        }

        public List<DrillDeck> Decks { get; private set; }

        public List<string> DrawAmountBGSpriteNames { get; private set; }

        public List<string> CardsUsed { get { return new List<string>(recruit.DrawnCards ?? new List<string>()); } }

        /// <summary>
        /// The four decks give 3 + 1 + 1 + 1 = 6, or 7 with the extra card.
        /// </summary>
        public int DrawCardLimit { get { return Decks.Sum(deck => deck.CardCount) + (recruit.ExtraCardDrawn ? 1 : 0); } }

        public int DrawCardsMax { get { return DrawCardLimit + DrawsMade * DRAW_MORE_CARDS; } }

        /// <summary>
        /// With no extra card, two draw-mores and 7 drawn, the max is 8, so 1 is left; the result
        /// is never below 0.
        /// </summary>
        public int DrawCount { get { return Math.Max(0, DrawCardsMax - drawnCards); } }

        /// <summary>
        /// Five prices allow five draw-mores, so two made leaves 3.
        /// </summary>
        public int DrawsLeft { get { return MAX_DRAW_MORE - DrawsMade; } }

        // The draws paid for so far: the count that DrawMoreCommand advances and the draw-more prices read.
        private int DrawsMade { get { return recruit.GetData<IntData>("pondDrawCount").Number; } }

        public void RefillCards()
        {
            if (DrawsLeft > 0)
            {
                new DrawMoreCommand(recruit);
            }
        }

        public void UpdateDrawCards(int count)
        {
            drawnCards = count;
        }

        /// <summary>
        /// The draw-mores made live in the recruit data and are kept.
        /// </summary>
        public void Reset()
        {
            drawnCards = 0;
            foreach (DrillDeck deck in Decks)
            {
                deck.Removed = false;
            }
        }
    }
}
