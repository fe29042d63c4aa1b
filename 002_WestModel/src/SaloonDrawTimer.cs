using UnityEngine;
using WestModel;

public class SaloonDrawTimer : MonoBehaviour
{
    public UILabel DrawTime;
    public UISprite DrawMeter;
    public UISprite CompleteBG;
    BuildingModel saloon;

    public void SetCollider(bool enable)
    {
        BoxCollider col = gameObject.GetComponent<BoxCollider>();
        col.enabled = enable;
    }

    public void Update()
    {

    }
}
