public partial class DefendingCharacter : System.IComparable<DefendingCharacter>
{
	public WestModel.CharacterType characterType;
	/// <summary>
	/// Cost stored beside two separate counts, available and amount.
	/// </summary>
	public int deploymentCost;
	public int available;
	public int amount;

	public DefendingCharacter()
	{

	}
}
