/*
 * A ModelCommand for verifying a destroy, built with no arguments or from a TownObjectModel.
 */
namespace WestModel
{
    public class VerifyDestroyCommand : BaseModel.ModelCommand
    {
        public VerifyDestroyCommand()
			: base()
        {
        }

        public VerifyDestroyCommand(TownObjectModel townObject)
			: base()
        {
        }
    }
}
