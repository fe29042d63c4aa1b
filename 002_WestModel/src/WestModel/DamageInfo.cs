/*
 * Bundles one damage event: the town object that was hit, the damage amount, and the town object
 * that caused it.
 */
using Newtonsoft.Json;

namespace WestModel
{
    public class DamageInfo
    {
        public TownObjectModel Target;
        public int Damage;
        public TownObjectModel Instigator;

        public DamageInfo(TownObjectModel target, int damage, TownObjectModel instigator) { }
    }
}
