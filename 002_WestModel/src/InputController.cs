using System;
using System.Collections.Generic;
using UnityEngine;

public class InputController
{
    private static InputController instance;
    private readonly List<KeyValuePair<Func<bool>, Action>> takes = new List<KeyValuePair<Func<bool>, Action>>();

    public static InputController Instance
    {
        get { return instance ?? (instance = new InputController()); }
    }

    public event SwipeHandler Swipe;

    public bool Enabled { get; set; } = true;

    // Several fingers at once (pinch, two-finger pan); off while a popup is open.
    public bool MultiTouch { get; private set; } = true;

    public bool Replaying { get; set; }

    public void NotMany()
    {
        MultiTouch = false;
    }

    public void DoMany()
    {
        MultiTouch = true;
    }

    public void StopReplay()
    {
        Replaying = false;
    }

    // Runs onStart now and onEnd once the condition no longer holds (checked now and on every input).
    public void TakeWhile(Func<bool> condition, Action onStart, Action onEnd)
    {
        if (onStart != null)
            onStart();
        takes.Add(new KeyValuePair<Func<bool>, Action>(condition, onEnd));
        CheckTakes();
    }

    // A swipe from the touch input.
    public void HandleSwipe(Vector2 delta)
    {
        CheckTakes();
        if (Enabled && Swipe != null)
            Swipe(delta);
    }

    private void CheckTakes()
    {
        foreach (KeyValuePair<Func<bool>, Action> take in takes.ToArray())
            if (!take.Key())
            {
                takes.Remove(take);
                if (take.Value != null)
                    take.Value();
            }
    }
}
