/*
 * Public-field record describing a store product; the price is kept as a string alongside currency
 * symbol, code and formatted price.
 */
namespace WestModel
{
    public class IAPPurchaseProduct
    {
        public string ProductIdentifier;

        public string Title;

        public string Description;

        public string Price;

        public string CurrencySymbol;

        public string CurrencyCode;

        public string FormattedPrice;

        public IAPPurchaseProduct() : base()
        {}
    }
}
