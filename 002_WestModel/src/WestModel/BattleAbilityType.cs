/*
 * Battle ability kinds; None is 0, the value an unset field holds.
 */
namespace WestModel
{
	public enum BattleAbilityType {
		None = 0,
		Deployment = 1,
		Rally = 2,
		Damage = 3,
		Stun = 4,
		Heal = 5
	}
}
