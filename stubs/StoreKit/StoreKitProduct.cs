// Stand-in for the app-store plug-in: StoreKitProduct, a product as the store lists it; nothing is ever bought.
public class StoreKitProduct
{
    public string localizedPriceWithCurrency;
}
