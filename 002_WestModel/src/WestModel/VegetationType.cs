/*
 * Tree, cactus and rock decorations, numbered 1 to 18; None, the zero value, means no vegetation.
 */
namespace WestModel
{
	public enum VegetationType
	{
		None = 0,
		Tree1 = 1,
		Tree2 = 2,
		Rock1 = 3,
		Tree3 = 4,
		Cactus2B = 5,
		Cactus3B = 6,
		Cactus5B = 7,
		CactusS = 8,
		CactusT = 9,
		RockFL = 10,
		RockFS = 11,
		RockR = 12,
		RockSharp = 13,
		RockSmall = 14,
		RockT = 15,
		Rocks3 = 16,
		Rock3 = 17,
		Rock3B = 18
	}
}
