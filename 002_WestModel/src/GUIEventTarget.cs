/*
 * Turns clicks into events. OnClick or Click first calls the Listener delegate. Then, if
 * handlerName is set, it searches scripts on this object and its ancestors for a method of that
 * name taking (GUIEventTarget, string) and invokes the first one found. A disabled component
 * ignores clicks.
 */
using System;
using System.Reflection;
using UnityEngine;

public class GUIEventTarget : MonoBehaviour
{
    public const string CLICK = "click";

    // The handler (GUIEventTarget, string) that a click calls on a script of this object or of one above it, as set in the editor.
    public string handlerName;

    public GUIEventHandler Listener { get; set; }

    // NGUI's click message.
    public void OnClick()
    {
        Click(CLICK);
    }

    public void Click(string eventType = CLICK)
    {
        if (!enabled)
            return;
        if (Listener != null)
            Listener(this, eventType);
        if (!string.IsNullOrEmpty(handlerName) && !SendUpwards(eventType))
            Debug.LogWarning(name + ": no handler " + handlerName);
    }

    private bool SendUpwards(string eventType)
    {
        Type[] signature = { typeof(GUIEventTarget), typeof(string) };
        // Starts at this object and climbs upward. At each level only scripts on that exact object
        // are tried, and each script's class chain is walked up to MonoBehaviour, so inherited
        // private handlers are found too.
        for (Transform t = transform; t != null; t = t.parent)
            foreach (MonoBehaviour script in t.gameObject.GetComponentsInChildren<MonoBehaviour>(true))
                for (Type type = script.GetType(); script.gameObject == t.gameObject && type != typeof(MonoBehaviour); type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, signature, null);
                    if (method != null)
                    {
                        method.Invoke(script, new object[] { this, eventType });
                        return true;
                    }
                }
        return false;
    }
}
