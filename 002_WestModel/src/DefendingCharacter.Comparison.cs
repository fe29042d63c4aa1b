public partial class DefendingCharacter
{
    // Cheaper to deploy first, then by character type.
    public int CompareTo(DefendingCharacter other)
    {
        if (other == null)
            return 1;
        int byCost = deploymentCost.CompareTo(other.deploymentCost);
        return byCost != 0 ? byCost : characterType.CompareTo(other.characterType);
    }
}
