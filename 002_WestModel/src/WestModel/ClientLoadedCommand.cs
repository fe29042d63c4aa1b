/*
 * A ModelCommand whose only payload is a string-to-string map of message translations. The map can
 * only be written and is null until its setter is called.
 */
using System.Collections.Generic;

namespace WestModel
{
	public class ClientLoadedCommand : BaseModel.ModelCommand
	{
		private Dictionary<string, string> messageTranslations = null;
		
		
		public ClientLoadedCommand()
			:base()
		{
		}

		public ClientLoadedCommand(PlayerModel player)
			: base()
		{
		}

		public Dictionary<string, string> MessageTranslations
		{
			set { this.messageTranslations = value; }
		}
	}
}
