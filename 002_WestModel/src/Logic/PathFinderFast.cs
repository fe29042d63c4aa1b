/*
 * Declares an empty class in the Logic namespace with no members.
 */
namespace Logic
{
    public class PathFinderFast
    {
    }
}
