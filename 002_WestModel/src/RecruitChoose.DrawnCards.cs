using System;
using System.Collections;
using UnityEngine;

public partial class RecruitChoose
{
	private static BaseModel.ModelManager BaseModel
	{
		get { return StateManager.instance.Model; }
	}

	private int GetDrawnCardsCount()
	{
		return drawnCards == null ? 0 : Math.Min(drawnCards.Count, drawnCardPlaceHolders.Count);
	}

	private void SavesCards()
	{
		SaveDrawnCards();
	}

	private IEnumerator ScheduleTurnedCard()
	{
		yield return new WaitForSeconds(CardTurnTime + drawnCards.Count * CardTurnDelay);

		FanOutCards();
		InTransition = false;
	}
}
