/*
 * Opens the panel for either a card or a shop building, clearing the other first so that only one
 * is set when Open runs.
 */
using WestModel;

public class SidePanel : GUIController
{
    public string CardId { get; private set; }

    public BuildingType? ShopBuilding { get; private set; }

    public void Open(string cardId)
    {
        CardId = cardId;
        ShopBuilding = null;
        Open();
    }

    public void OpenShop(BuildingType type)
    {
        CardId = null;
        ShopBuilding = type;
        Open();
    }
}
