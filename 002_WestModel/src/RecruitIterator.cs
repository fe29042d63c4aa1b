/*
 * Reorders a shared recruit card list in place by the card pool.
 */
using System.Collections.Generic;
using System.Linq;
using WestModel;

public class RecruitIterator
{
	private readonly List<RecruitCard> cards;

	public RecruitIterator(List<RecruitCard> cards)
	{
		this.cards = cards;
	}

	public void Prioritize(DrillModel model)
	{
		List<string> pool = model.GetCardsPool() ?? new List<string>();
		// Pool position comes first, with cards outside the pool (such as id-less products) last,
		// then larger amounts first; Bandit, at pool index 3, comes before Shaman at 7.
		List<RecruitCard> ordered = cards
			.OrderBy(card => pool.Contains(card.cardId) ? pool.IndexOf(card.cardId) : int.MaxValue)
			.ThenByDescending(card => card.amount)
			.ToList();

		// Clearing and refilling the same list lets every holder of it see the new order.
		cards.Clear();
		cards.AddRange(ordered);
	}
}
