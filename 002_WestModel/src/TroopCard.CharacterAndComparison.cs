public partial class TroopCard
{
    /// <summary>
    /// Left out of JSON, so it is neither written nor read with the card.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public TroopCharacterInfo Character { get; set; }

    // Older cards first, then by card id.
    public int CompareTo(TroopCard other)
    {
        // A null card sorts before any card.
        if (other == null)
            return 1;
        int byTime = CreateTime.CompareTo(other.CreateTime);
        // Ordinal comparison, so ids are ordered case-sensitively by character code.
        return byTime != 0 ? byTime : string.CompareOrdinal(CardId, other.CardId);
    }
}
