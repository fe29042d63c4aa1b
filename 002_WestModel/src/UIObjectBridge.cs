/*
 * Maps a GUI event target to the recruit card whose transform it sits under.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIObjectBridge
{
	private static readonly UIObjectBridge instance = new UIObjectBridge();

	public static UIObjectBridge Instance
	{
		get { return instance; }
	}

	public RecruitCard GetCardFromButton(GUIEventTarget target, List<RecruitCard> cards)
	{
		if (target == null || cards == null)
			return null;

		// Walks up from the target itself, so the nearest card ancestor wins; deleted cards have a
		// null transform and never match.
		for (Transform t = target.transform; t != null; t = t.parent)
			foreach (RecruitCard card in cards)
				if (card.transform == t)
					return card;

		return null;
	}
}
