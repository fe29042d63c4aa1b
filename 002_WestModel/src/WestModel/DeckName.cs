/*
 * Deck names from Basic up to two premium decks, then the rarity decks, the two shards and spDeck;
 * None is zero.
 */
namespace WestModel
{
	public enum DeckName
	{
		None = 0,
		Basic = 1,
		Silver = 2,
		Gold = 3,
		Premium1 = 4,
		Premium2 = 5,
		CommonDeck = 6,
		RareDeck = 7,
		EpicDeck = 8,
		LegendaryDeck = 9,
		MoonShard = 10,
		SunShard = 11,
		spDeck = 12
	}
}
