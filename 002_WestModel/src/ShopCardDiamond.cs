/*
 * Diamond pack card: SetType fills the title, sprite, amount and store price, and the info click
 * does nothing.
 */
using UnityEngine;
using WestModel;

public class ShopCardDiamond : MonoBehaviour
{
    public UILabel topicName;
    public UILabel diamondAmount;
    public UILabel amountCost;

    public UISprite diamondSprite;
    public GUIEventTarget infoButton;

    private int amount;

    public void SetType(StoreKitProduct product, int amount, string spriteName)
    {
        this.amount = amount;

        // The base name becomes both keys: "gems" gives the localization key "gems_name" and the
        // sprite "gems_stack".
        topicName.text = Localizer.Localize(spriteName + "_name");
        diamondSprite.spriteName = spriteName + "_stack";
        diamondAmount.text = amount.ToString();
        amountCost.text = product.localizedPriceWithCurrency;
    }

    public void OnInfoClick(GUIEventTarget eventTarget, string eventType)
    {
    }
}
