/*
 * Building configuration holding only a name.
 */
namespace WestModel
{
    public class BuildingConfig
    {
        public string Name { get; set; }
    }
}
