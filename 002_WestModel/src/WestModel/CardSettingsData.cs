/*
 * Card id lists: the four starting decks by rarity hold 5, 5, 4 and 4 ids, which
 * DrillModel.GetCardsPool merges into one pool of 18, and two shard lists of bonus ids stay out of
 * that pool.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class CardSettingsData
    {
        public List<string> CommonStartingDeck = new List<string> { "Gunslinger", "TinMan", "FortyNiner", "Bandit", "Ranger" };
        public List<string> RareStartingDeck = new List<string> { "GatlingGun", "Mercenary", "Shaman", "BarrelRoller", "SpiritHealer" };
        public List<string> EpicStartingDeck = new List<string> { "JimTheMagician", "WealthyWilliam", "MrGoodyGoods", "GangOfBuckaroos" };
        public List<string> LegendaryStartingDeck = new List<string> { "JakobAmmann", "JamesSpencer", "FrankJones", "GeneralCuster" };
        public List<string> MoonShardInstant = new List<string> { "GoldBonus", "GoodsBonus" };
        public List<string> SunShardInstant = new List<string> { "DiamondsBonus", "GoldBonus" };
    }
}
