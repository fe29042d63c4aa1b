using UnityEngine;

public class ErrorPopup
{
    public ErrorPopup(string message)
    {
        Message = message;
    }

    // The popup on screen, the last one presented.
    public static ErrorPopup Current { get; private set; }

    public string Message { get; private set; }

    public void Present()
    {
        Current = this;
        Debug.LogWarning("Error popup: " + Message);
    }
}
