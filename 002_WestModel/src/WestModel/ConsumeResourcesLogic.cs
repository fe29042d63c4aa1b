/*
 * Class for resource consumption logic, with no members.
 */
namespace WestModel
{
    public class ConsumeResourcesLogic
    {
    }
}
