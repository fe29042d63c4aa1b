using System.Collections;
using UnityEngine;

public class GUIController : MonoBehaviour
{
    protected bool transition;

    // Set once the screen has been active for a frame, so that its Start has run.
    private bool started;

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

    private void OnEnable()
    {
        if (!started)
            StartCoroutine(WaitForStart());
    }

    // A screen opened before it has started opens on its first frame, after its Start.
    private IEnumerator WaitForStart()
    {
        yield return null;
        started = true;
        if (IsOpen)
            OpenNow();
    }

    public void Open()
    {
        gameObject.SetActive(true);
        IsOpen = true;
        if (started)
            OpenNow();
    }

    private void OpenNow()
    {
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
