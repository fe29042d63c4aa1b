/*
 * Holds one character's numbers for a single level: cost, training time, hit points, attack and
 * chase ranges, damage settings, party time, defense, deploy amount, graphics level and building
 * level requirements. Xp is a public field that outside code can read and write directly; every
 * other value sits in a private field reachable only through a setter-only property.
 */
namespace WestModel
{
	public class CharacterLevelData
	{
		/// <summary>
		/// A plain public field, not a property, which makes it the only value on this type that
		/// other code can read back.
		/// </summary>
		public int Xp;
		
		private int _costCoins;
		private int _costGoods;
		private int _trainingTime;
		private int _hitPoints;
		private int _sherrifsOfficeLevelRequired;
		private int _attackRange;
		private int _minAttackRange;
		private int _chaseRange;
		private int _damagePerSecond;
		/// <summary>
		/// Damage is described by the int per-second figure above plus these four floats for
		/// interval, radius, accuracy and arc; each float defaults to 0f.
		/// </summary>
		private float _damageInterval;
		private float _damageRadius;
		private float _damageAccuracy;
		private float _damageArc;
		/// <summary>
		/// Defaults to false until IsBallistic is assigned.
		/// </summary>
		private bool _isBallistic;
		private int _partyTime;
		private float _defense;
		private int _fortLevelRequired;
		private int _deployAmount;
		private int _gfxLevel;
		
		public CharacterLevelData()
		{
		}

		public int CostCoins 
		{
			set { _costCoins = value; }
		}

		public int CostGoods 
		{
			set { _costGoods = value; }
		}

		public int TrainingTime 
		{
			set { _trainingTime = value; }
		}

		public int HitPoints 
		{
			set { _hitPoints = value; }
		}

		public int SherrifsOfficeLevelRequired 
		{
			set { _sherrifsOfficeLevelRequired = value; }
		}

		public int AttackRange 
		{
			set { _attackRange = value; }
		}

		public int MinAttackRange 
		{
			set { _minAttackRange = value; }
		}

		public int ChaseRange 
		{
			set { _chaseRange = value; }
		}

		public int DamagePerSecond 
		{
			set { _damagePerSecond = value; }
		}

		public float DamageInterval 
		{
			set { _damageInterval = value; }
		}

		public float DamageRadius 
		{
			set { _damageRadius = value; }
		}

		public float DamageAccuracy 
		{
			set { _damageAccuracy = value; }
		}

		public float DamageArc 
		{
			set { _damageArc = value; }
		}

		public bool IsBallistic 
		{
			set { _isBallistic = value; }
		}

		public int PartyTime 
		{
			set { _partyTime = value; }
		}

		public float Defense 
		{
			set { _defense = value; }
		}

		public int FortLevelRequired 
		{
			set { _fortLevelRequired = value; }
		}

		public int DeployAmount 
		{
			set { _deployAmount = value; }
		}

		public int GfxLevel 
		{
			set { _gfxLevel = value; }
		}
	}
}
