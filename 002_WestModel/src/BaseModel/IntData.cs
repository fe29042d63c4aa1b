/*
 * Wraps a single integer in a mutable reference object.
 */
namespace BaseModel
{
	public class IntData
	{
		public int Number { get; set; }
	}
}
