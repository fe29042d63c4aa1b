/*
 * Model object for character controllers, with no members of its own.
 */
namespace WestModel
{
    public class CharacterControllerModel : DrillModelObject
    {
    }
}
