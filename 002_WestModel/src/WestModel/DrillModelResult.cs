/*
 * Result codes for model operations: OK, Error, or a specific condition such as missing currency,
 * a busy state or a pending request.
 */
namespace WestModel
{
	public enum DrillModelResult
	{
		/// <summary>
		/// OK is 0, the enum default, so an unassigned result reads as success.
		/// </summary>
		OK = 0,
		Error = 1,
		AlreadyBuilding = 2,
		AlreadyMaxLevel = 3,
		AlreadyMaxAmount = 4,
		AlreadyRemoving = 5,
		NotEnoughCurrency = 6,
		NotEnoughCapacity = 7,
		NotEnoughPoints = 8,
		NotEnoughCards = 9,
		SaloonLevelTooLow = 10,
		NoFreeCarpenters = 11,
		NotBuilding = 12,
		CooldowndInProgress = 13,
		InvalidType = 14,
		InvalidPosition = 15,
		MismatchAttackers = 16,
		MismatchDefenders = 17,
		MismatchBuildings = 18,
		Cancelled = 19,
		Pending = 20,
		FortLevelTooLow = 21
	}
}
