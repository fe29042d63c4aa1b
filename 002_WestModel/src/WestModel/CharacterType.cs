/*
 * Character kinds, grouped into troops, card units and outlaws.
 */
namespace WestModel 
{
	public enum CharacterType
	{
		None = 0,
		Girl = 1, //placeholder
		//Troops
		Prospector = 2,
		Sheriff = 3,
		Deputy = 4,
		DynamiteLady = 5,
		PinkertonAgent = 6,
		//Cards
		Gunslinger = 7,
		/// <summary>
		/// Numbers differ from CardName: FortyNiner is 8 here but 3 there.
		/// </summary>
		FortyNiner = 8,
		Bandit = 9,
		TinMan = 10,
		BarrelRoller = 11,
		GatlingGun = 12,
		Shaman = 13,
		Mercenary = 14,
		Ranger = 15,
		//Outlaw troops
		Outlaw = 16,
		//Cards, continue list above for consistency of data
		Jim = 17,
		Barrel = 18
	}
}
