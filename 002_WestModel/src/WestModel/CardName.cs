/*
 * Numbers every card, from units such as Gunslinger to the Gold, Goods and Diamonds bonus cards.
 */
namespace WestModel
{
	public enum CardName {
		None = 0,
		/// <summary>
		/// These numbers differ from CharacterType, where Gunslinger is 7, so convert by name
		/// rather than by casting between the two enums.
		/// </summary>
		Gunslinger = 1,
		TinMan = 2,
		FortyNiner = 3,
		GatlingGun = 4,
		Shaman = 5,
		Mercenary = 6,
		Ranger = 7,
		WealthyWilliam = 8,
		MrGoodyGoods = 9,
		JakobAmmann = 10,
		JamesSpencer = 11,
		FrankJones = 12,
		GangOfBuckaroos = 13,
		SpiritHealer = 14,
		GoldBonus = 15,
		GoodsBonus = 16,
		DiamondsBonus = 17,
		Bandit = 18,
		BarrelRoller = 19,
		JimTheMagician = 20,
		CaptainKing = 21,
		LieutenantRobertson = 22,
		MarshallHayes = 23,
		HarrySherman = 24,
		GeneralCuster = 25,
		ArthurMachen = 26,
		KathyWest = 27,
		BillyBlondy = 28,
		JoeBlondy = 29,
		LawrenceBlondy = 30,
		JoshuaSmith = 31,
		JakeSmith = 32,
		JasperSmith = 33,
		AllanPinkerton = 34,
		ChiefSmilingBuffalo = 35,
		ChiefChargingBear = 36,
		ChiefRapidWaters = 37,
		ChiefBlackLeaves = 38,
		SirDoyle = 39,
		SirKeany = 40,
		RalfYonder = 41,
		TimmyYonder = 42
	}
}
