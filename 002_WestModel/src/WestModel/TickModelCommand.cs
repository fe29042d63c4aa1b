/*
 * A ModelCommand for a model tick. It carries save and disconnect flags that default to false and
 * can be set either in the constructor or through properties that can only be written.
 */
namespace WestModel
{
    public class TickModelCommand : BaseModel.ModelCommand
    {
        private bool save = false;
        private bool disconnect = false;


        public TickModelCommand()
			: base()
        {
        }

        public TickModelCommand(bool save, bool disconnect)
			: base()
        {
            this.save = save;
            this.disconnect = disconnect;
        }

        public bool Save { set { this.save = value; } }
        public bool Disconnect { set { this.disconnect = value; } }
    }
}
