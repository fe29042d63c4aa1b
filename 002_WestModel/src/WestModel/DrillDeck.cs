/*
 * One recruit deck: name, title and card count, set once; Removed can be toggled, Available is its
 * opposite, and DrillDecks.Reset clears it.
 */
namespace WestModel
{
    public class DrillDeck
    {
        public DrillDeck(DeckName name, string title, int cardCount)
        {
            Name = name;
            Title = title;
            CardCount = cardCount;
        }

        public DeckName Name { get; private set; }

        public string Title { get; private set; }

        public int CardCount { get; private set; }

        public bool Removed { get; set; }

        public bool Available { get { return !Removed; } }
    }
}
