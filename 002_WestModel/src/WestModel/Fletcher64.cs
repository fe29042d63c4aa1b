/*
 * Keeps two protected long running sums that Add updates with uint values.
 */
namespace WestModel
{
	public class Fletcher64 
	{
		protected long sum1;
		protected long sum2;
		
		public Fletcher64() 
		{
		}

		public void Add(uint value)
		{
		}
	}
}
