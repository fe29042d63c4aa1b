/*
 * Carries a player's name, language, score, secondary score, level and hashed id in the
 * IPlayerModel shape, with one setter for each value.
 */
using UnityEngine;
using BaseModel;

namespace WestModel 
{
	public class PlayerInfo : IPlayerModel
	{
		private string name;
		private string language;
		private int score;
        private int secondaryScore;
		private int level;
		private string hashedId;
		
		public PlayerInfo ()
		{
		}
		
		/// <summary>
		/// Accepts any IPlayerModel, including a PlayerModel, since that class implements the same
		/// interface.
		/// </summary>
		public PlayerInfo (IPlayerModel ipm)
		{
		}
		
		public string Name
		{
			set
			{
				name = value;
			}
		}
		
		public string Language
		{
			set
			{
			}
		}
		
		public int Score
		{
			set
			{
				score = value;
			}
		}

        public int SecondaryScore
        {
            set
            {
            }
        }
		
		public int Level
		{
			get { return level; }
			set
			{
				level = value;
			}
		}
		
		public string HashedId
		{
			set
			{
				hashedId = value;
			}
		}

		public void ApplyOpponent(OpponentInfo opponentInfo)
		{
			name = opponentInfo.Name;
			score = opponentInfo.Score;
			level = opponentInfo.Level;
			hashedId = opponentInfo.HashedId;
		}
	}
}
