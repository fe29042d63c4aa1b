/*
 * Booster kinds; None is 0, the value an unset field holds.
 */
namespace WestModel
{
	public enum BoosterType {
		None = 0,
		ExtraCard = 1,
		ExtraDraw = 2
	}
}
