/// <summary>
/// Kinds of recruit card reward: Card, Coins, Goods, Diamonds or Booster.
/// </summary>
public enum RecruitProductType
{
	Card,
	Coins,
	Goods,
	Diamonds,
	Booster
}
