/*
 * Effect kinds a card can apply, numbered 1 to 22 with no gaps.
 */
namespace WestModel
{
	public enum CardEffectType {
		/// <summary>
		/// Zero is the enum default, so an unset effect reads as None.
		/// </summary>
		None = 0,
		DPSBoost = 1,
		LootBoost = 2,
		LevelBoost = 3,
		StarBoost = 4,
		InstantDestroy = 5,
		DeathDamage = 6,
		RandomUnit = 7,
		FreeRecruit = 8,
		UnitShield = 9,
		ResurrectUnits = 10,
		RangeBoost = 11,
		GuardUpgrade = 12,
		UnitUpgradeBoost = 13,
		GuardUpgradeBoost = 14,
		BuildingUpgradeBoost = 15,
		BootyBoost = 16,
		PartyBoost = 17,
		GiveCurrency = 18,
		KeepShield = 19,
		Combine = 20,
		RecruitCooldownBoost = 21,
		AbilityUpgradeBoost = 22,
	}
}
