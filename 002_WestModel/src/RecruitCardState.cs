/// <summary>
/// Plain record of one recruit card: its index, product type, amount and card id, with a getter for
/// the type.
/// </summary>
public class RecruitCardState
{
	public int cardIndex;
	public RecruitProductType productType;
	public int cardAmount;
	public string CardId;

	public RecruitCardState(int cardIndex, RecruitProductType productType, int cardAmount, string cardId)
	{
		this.cardIndex = cardIndex;
		this.productType = productType;
		this.cardAmount = cardAmount;
		CardId = cardId;
	}

	public RecruitProductType GetProductType()
	{
		return productType;
	}
}
