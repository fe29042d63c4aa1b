/*
 * Running totals of epic and legendary cards drawn.
 */
namespace WestModel
{
    public class CardAttributesState
    {
        public int TotalDrawnCardsEpic { get; set; }
        public int TotalDrawnCardsLegendary { get; set; }
    }
}
