/*
 * Counts the drawn cards that have a placeholder, and after a delay that grows with the number of
 * cards, fans them out and ends the transition.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class RecruitChoose
{
	private int GetDrawnCardsCount()
	{
		// Five cards and three placeholders give 3; a null card list gives 0.
		return drawnCards == null ? 0 : Math.Min(drawnCards.Count, drawnCardPlaceHolders.Count);
	}

	private IEnumerator ScheduleTurnedCard()
	{
		yield return new WaitForSeconds(CardTurnTime + drawnCards.Count * CardTurnDelay);

		FanOutCards();
		InTransition = false;
	}
}
