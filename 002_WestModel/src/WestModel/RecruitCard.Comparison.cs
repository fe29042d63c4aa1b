/*
 * Sort order for recruit cards: null sorts first, and ids compare ordinally, so case-sensitively.
 */
namespace WestModel
{
    public partial class RecruitCard
    {
        // By card id, then by count.
        public int CompareTo(RecruitCard other)
        {
            if (other == null)
                return 1;
            int result = string.CompareOrdinal(cardId, other.cardId);
            return result != 0 ? result : count.CompareTo(other.count);
        }
    }
}
