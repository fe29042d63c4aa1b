/*
 * Opponent details: name, score, level, hashed id and an update flag.
 */
namespace WestModel
{
    public class OpponentInfo
    {
        public string Name;
        public int Score;
        public int Level;
        public string HashedId;
        public bool HasBeenUpdated { get; set; }
    }
}
