/*
 * Closes a draw on a RecruitModel, which is passed to the base. Building it clears the draw card
 * id, the message name and the deck type, empties the candidates and the results of every deck,
 * and then refills the Perk deck.
 */
using System.Collections.Generic;
using BaseModel;

namespace WestModel
{
    public class EndDrawCommand : BaseModel.ModelCommand
    {
        Dictionary<string, string> messageTranslations = null;


        public EndDrawCommand()
			: base()
        {
        }

        public EndDrawCommand(RecruitModel recruit)
            : base(recruit)
        {
            recruit.DrawCardId = "";
            recruit.DrawMessageName = "";
            recruit.CurrentDrawDeckType = RecruitModel.DrawDeckType.None;

            recruit.DrawCandidates.Clear();
            foreach (RecruitModel.DeckSlot deck in recruit.Decks)
            {
                deck.DrawResult.Clear();
            }
            // This step comes after the clearing loop, so the Perk deck ends up holding only the
            // old draw result.
            recruit.Decks[(int)RecruitModel.DrawDeckType.Perk].DrawResult.AddRange(recruit.GetOldDrawResult());
        }


        public Dictionary<string, string> MessageTranslations { set { this.messageTranslations = value; } }
    }
}
