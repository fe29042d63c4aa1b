/*
 * A GUIController menu for a vegetation item with a remove button, whose click is passed to a
 * handler the caller supplies through SetRemoveListener.
 */
using UnityEngine;
using WestModel;

public class VegetationMenu : GUIController
{
    public string removeCoinsName;

    public string removeGoodsName;

    public UILabel topicName;

    public UISprite iconRemove;

    public UILabel amountRemove;

    public GUIEventTarget clickableRemove;

    public VegetationView vegetation;

    protected override void Start()
    {
        // Start overwrites any listener with one that ignores clicks, so SetRemoveListener must
        // run after Start to take effect.
        this.clickableRemove.Listener = delegate(GUIEventTarget t, string e)
        {
        };
    }

    protected override void OnClose()
    {
    }

    private void OnDestroy()
    {
    }

    public void SetVegetation(VegetationView vegetation)
    {
    }

    public void SetRemoveListener(GUIEventHandler removeHandler)
    {
        this.clickableRemove.Listener = delegate(GUIEventTarget t, string e)
        {
            // With a null handler, clicks are simply swallowed.
            if (removeHandler != null)
            {
                removeHandler(t, e);
            }
        };
    }
}
