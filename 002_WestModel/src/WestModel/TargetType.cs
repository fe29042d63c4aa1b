/*
 * Target kinds, currency or troops, with None as zero.
 */
namespace WestModel
{
	public enum TargetType {
		None = 0,
		Currency = 1,
		Troops = 2
	}
}
