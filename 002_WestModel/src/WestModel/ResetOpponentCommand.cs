/*
 * A ModelCommand that points to a map cell through X and Y coordinates. Both can only be written
 * and are 0 by default.
 */
namespace WestModel
{
	public class ResetOpponentCommand : BaseModel.ModelCommand
	{
		private int x = 0;
		private int y = 0;


		public ResetOpponentCommand()
			:base()
		{
		}

		public ResetOpponentCommand(MapModel map)
			:base()
		{
		}

		public int X { set { this.x = value; } }
		public int Y { set { this.y = value; } }
	}
}
