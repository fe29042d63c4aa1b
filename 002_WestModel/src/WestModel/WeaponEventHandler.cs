/*
 * Weapon event callback that receives the weapon and an event type string.
 */
namespace WestModel
{
	public delegate void WeaponEventHandler(Weapon weapon, string eventType);
}
