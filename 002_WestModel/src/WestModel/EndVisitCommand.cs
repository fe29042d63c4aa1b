/*
 * A ModelCommand that ends a visit. Its public fields hold message translations, healing
 * translations, a ClientResult and the client's list of injured character types.
 */
using System.Collections.Generic;
using BaseModel;

namespace WestModel
{
    public class EndVisitCommand : BaseModel.ModelCommand
    {
        public Dictionary<string, string> MessageTranslations;
        public Dictionary<string, string> HealingMessageTranslations;
        public ClientResult ClientResult;
        public List<CharacterType> ClientInjured;


        public EndVisitCommand()
            : base()
        {
        }
    }
}
