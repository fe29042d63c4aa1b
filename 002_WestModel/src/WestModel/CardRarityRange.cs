/*
 * Card rarity levels, numbered from Common 1 up to Legendary 4.
 */
namespace WestModel
{
	public enum CardRarityRange: int {
		None = 0,
		Common = 1,
		Rare = 2,
		Epic = 3,
		Legendary = 4
	}
}
