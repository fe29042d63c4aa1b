/*
 * Node kinds are distinct powers of two, so each takes its own bit.
 */
namespace WestModel
{
	[Author("Sample, Author")]
	public enum PathFinderNodeType
	{
		Start = 1,
		End = 2,
		Open = 4,
		Close = 8,
		Current = 16,
		Path = 32
	}
}
