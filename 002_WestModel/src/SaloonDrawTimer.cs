/*
 * Holds the draw-timer UI references. SetCollider toggles a BoxCollider that this object must
 * have.
 */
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
        gameObject.GetComponent<BoxCollider>().enabled = enable;
    }

    public void Update()
    {

    }
}
