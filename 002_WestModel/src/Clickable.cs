using System.Collections.Generic;

public class Clickable : GUIEventTarget
{
    private static readonly HashSet<Clickable> touched = new HashSet<Clickable>();

    public static bool AnyHasTouch()
    {
        touched.RemoveWhere(c => c == null);
        return touched.Count > 0;
    }

    // NGUI's press message: a finger is down on this clickable, or lifted.
    public void OnPress(bool pressed)
    {
        if (pressed && enabled)
            touched.Add(this);
        else
            touched.Remove(this);
    }

    private void OnDisable()
    {
        touched.Remove(this);
    }
}
