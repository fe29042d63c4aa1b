/*
 * A ModelCommand that carries a language. The language is read from the player's LanguageConfig
 * when the command is built, or set through a property that can only be written.
 */
namespace WestModel
{
	public class SetLanguageCommand : BaseModel.ModelCommand
	{
		private string language = null;


		public SetLanguageCommand()
			: base()
		{
		}

		public SetLanguageCommand(PlayerModel pm)
			: base()
		{
			language = pm.LanguageConfig.Language;
		}

		public string Language { set { this.language = value; } }
	}
}
