/*
 * A ModelCommand that uses an instant card. Its card id and message translations map can only be
 * written and are null until set. It can be built with no arguments or from a DrillModelObject.
 */
using System.Collections.Generic;
using BaseModel;

namespace WestModel
{
    public class UseInstantCardCommand : BaseModel.ModelCommand
    {
        private string cardId = null;
        private Dictionary<string, string> messageTranslations = null;


        public UseInstantCardCommand()
			: base()
        {
        }

        public UseInstantCardCommand(DrillModelObject model)
			: base()
        {
        }

        public string CardId { set { this.cardId = value; } }
        public Dictionary<string, string> MessageTranslations { set { this.messageTranslations = value; } }
    }
}
