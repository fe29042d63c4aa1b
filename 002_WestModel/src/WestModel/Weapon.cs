/*
 * Weapon state owned by one character. It aims at a target model or a grid position, carries a
 * heal flag, and spreads splash damage to nearby models scaled by a FixedPoint distance
 * multiplier. It also holds general, building and troop damage boosts. SplashDamageTarget pairs
 * each affected model with that multiplier and is IComparable, so lists of targets can be ordered.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WestModel
{
    public partial class SplashDamageTarget : System.IComparable<SplashDamageTarget>
    {
        public TownObjectModel Model;
        public FixedPoint DistanceMultiplier;

        public SplashDamageTarget() {
        }

        public SplashDamageTarget(TownObjectModel model, FixedPoint distanceMultiplier) {
        }
    }

    public class Weapon
    {
        /// <summary>
        /// Static, so every weapon shares one target update interval, while targetUpdateDelay is
        /// held separately for each instance.
        /// </summary>
        protected static long targetUpdateInterval;
        protected bool firing;
        protected bool heal;
        protected float attackRange;
        protected long targetUpdateDelay;
        protected List<SplashDamageTarget> possibleTargets;
        /// <summary>
        /// Ballistic fire keeps its own fired flag and target update delay, apart from firing and
        /// targetUpdateDelay.
        /// </summary>
        private bool ballisticFired;
        private long ballisticTargetUpdateDelay;
        private FixedPoint neighbouringBuildingSplashDamage;
        private WeaponEventHandler eventHandler;
        private CharacterModel character;
        private TownObjectModel target;
        private GridPosition targetPosition;
        private TownObjectModel originalTarget;
        private long damageDelay;
        private int damageBoost;
        private int damageBoostBuilding;
        private int damageBoostTroop;

        public Weapon(CharacterModel character) {
        }

        public event WeaponEventHandler EventHandler {
            // Synchronized locks on this Weapon instance, so subscribe and unsubscribe calls from
            // different threads run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
            }
        }

        public CharacterModel Character {
            set {
            }
        }

        public TownObjectModel Target {
            set {
            }
        }

        public GridPosition TargetPosition {
            set {
            }
        }

        public TownObjectModel OriginalTarget {
            set {
            }
        }

        public long DamageDelay {
            set {
            }
        }

        public int DamageBoost {
            set {
            }
        }

        public int DamageBoostBuilding {
            set {
            }
        }

        public int DamageBoostTroop {
            set {
            }
        }

        public void Tick(long deltaTime) {
        }

        public void StartFiring(TownObjectModel target) {
        }

        public void StopFiring() {
        }

        public void SetBuildingBoost(int damageBoost) {
        }

        public void SetTroopBoost(int damageBoost) {
        }

        public void SetBoost(int damageBoost) {
        }

        protected void Fire() {
        }

        protected void Damage() {
        }

        protected void UpdateTarget() {
        }

        protected void UpdateTargetPosition() {
        }

        protected void CauseDamage(TownObjectModel target, FixedPoint distanceMultiplier) {
        }

        /// <summary>
        /// Takes a grid position and a float radius rather than a model. CauseDamage then takes the
        /// FixedPoint multiplier for each model.
        /// </summary>
        protected void CauseSplashDamage(GridPosition position, float radius) {
        }

        protected void NotifyEvent(string eventType) {
        }
    }
}
