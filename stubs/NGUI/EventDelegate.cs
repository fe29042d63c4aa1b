// Stand-in for the NGUI plug-in: EventDelegate, a callback kept in a list (such as a tween's onFinished) and run by Execute.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback call) { callback = call; }

    public void Execute() { if (callback != null) callback(); }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray()) del.Execute();
    }

    public static void Add(List<EventDelegate> list, Callback callback)
    {
        if (list != null) list.Add(new EventDelegate(callback));
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return;
        list.Clear();
        list.Add(new EventDelegate(callback));
    }
}
