using UnityEngine;

public class GUIController : MonoBehaviour
{
    protected bool transition;

    public BoosterBanner GUIBoosterBanner { get; set; }

    public bool IsOpen { get; private set; }

    protected virtual void Start()
    {
    }

    protected virtual void OnOpen()
    {
    }

    protected virtual void OnOpenComplete()
    {
    }

    protected virtual void OnClose()
    {
    }

    public void Open()
    {
        gameObject.SetActive(true);
        IsOpen = true;
        transition = true;
        OnOpen();
        transition = false;
        OnOpenComplete();
    }

    public virtual void Close(bool playDefaultSound = true, GUIEventHandler closeHandler = null, bool fade = true)
    {
        if (playDefaultSound)
            GUIMain.PlaySound(SoundMap.SOUND.CLOSE);
        IsOpen = false;
        transition = false;
        OnClose();
        gameObject.SetActive(false);
        if (closeHandler != null)
            closeHandler(null, "close");
    }
}
