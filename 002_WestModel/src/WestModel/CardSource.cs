/*
 * Where a card came from: start, a pack, merge, battle or ad.
 */
namespace WestModel
{
	public enum CardSource: int {
		None = 0,
		Start = 1,
		BasicPack = 2,
		SilverPack = 3,
		PremiumPack = 4,
		Merge = 5,
		Battle = 6,
		Ad = 7
	}
}
