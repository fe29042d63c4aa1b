/*
 * Closing this popup stops the replay and tears down the replay UI. It disables the timer, clears
 * the replay step, hides the frame, the stop button and the label, then re-enables input and
 * closes silently.
 */
using UnityEngine;
using LitJson;

public class ReplayComplete : GUIController {
    public Clickable clickableCancel;
    public Clickable clickableBG;

    protected override void Start() {
    }

    public void OnCloseClick(GUIEventTarget eventTarget, string eventType) {
        InputController.Instance.StopReplay();

        // GameObject.Find only finds active objects with these exact names, so all four must be
        // present and active.
        ReplayTimer timer = GameObject.Find("ReplayTimer").GetComponent<ReplayTimer>();
        ReplayFrame frame = GameObject.Find("ReplayFrame").GetComponent<ReplayFrame>();
        Clickable stopClickable = GameObject.Find("StopButton").GetComponent<Clickable>();
        UILabel watchReplay = GameObject.Find("WatchReplayLabel").GetComponent<UILabel>();

        timer.SetEnabled(false);
        GUIMain.Model.Replay.ClearReplayStep();
        frame.gameObject.SetActive(false);
        stopClickable.gameObject.SetActive(false);
        watchReplay.gameObject.SetActive(false);

        InputController.Instance.Enabled = true;

        Close(false);
    }
}
