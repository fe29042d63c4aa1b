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

        public bool Save { get { return save; } set { this.save = value; } }
        public bool Disconnect { get { return disconnect; } set { this.disconnect = value; } }
    }
}
