/*
 * Currency kinds: coins, goods and diamonds, with None as zero.
 */
namespace WestModel
{
	public enum CurrencyType
	{
		None = 0,
		Coins = 1,
		Goods = 2,
		Diamonds = 3
	}
}
