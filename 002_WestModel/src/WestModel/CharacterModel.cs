/*
 * Town object for a character: its troop, state and upgrade time. SetState and ResetUpgradingTimer
 * notify with the old value even when it is unchanged; setting Troop or UpgradingTime directly
 * sends no notice.
 */
namespace WestModel
{
    public class CharacterModel : TownObjectModel
    {
        public TroopState Troop { get; set; }

        public CharacterState State { get; private set; }

        public long UpgradingTime { get; set; }

        public void SetState(CharacterState state)
        {
            CharacterState oldValue = State;
            State = state;
            NotifyChange("State", oldValue);
        }

        public void ResetUpgradingTimer()
        {
            long oldValue = UpgradingTime;
            UpgradingTime = 0;
            NotifyChange("UpgradingTime", oldValue);
        }
    }
}
