/*
 * Stores one spawn point as an int id, float X and Y coordinates and a float distance, all
 * setter-only.
 */
namespace WestModel
{
	public class MapSpawnPoint
	{
		private int _id;
		private float _x;
		private float _y;
		private float _distance;
		
		public MapSpawnPoint()
		{
		}

		public int Id 
		{
			set { _id = value; }
		}

		public float X 
		{
			set { _x = value; }
		}

		public float Y 
		{
			set { _y = value; }
		}

		public float Distance 
		{
			set { _distance = value; }
		}
	}
}
