/*
 * Describes a character by type, one move speed, and a list of per-level CharacterLevelData; the
 * list is stored by reference and null until set.
 */
using System;
using System.Collections.Generic;


namespace WestModel
{
	public class CharacterData
	{
		private CharacterType _type;
		private float _moveSpeed;
		private List<CharacterLevelData> _levelData;
		
		public CharacterData()
		{
		}

		public CharacterType Type 
		{
			set { _type = value; }
		}

		public float MoveSpeed 
		{
			set { _moveSpeed = value; }
		}

		public List<CharacterLevelData> LevelData 
		{
			set { _levelData = value; }
		}
	}
}
