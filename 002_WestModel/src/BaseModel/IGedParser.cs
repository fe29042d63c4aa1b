/*
 * Declares an interface in the BaseModel namespace that has no members.
 */
namespace BaseModel
{
	public interface IGedParser
	{
	}
}
