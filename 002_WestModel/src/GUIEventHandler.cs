/// <summary>
/// Callback type for GUI events: the sending target and the event type string.
/// </summary>
public delegate void GUIEventHandler(GUIEventTarget target, string eventType);
