/*
 * Broadcasts named events by reflection. Each target is registered only once, and Raise invokes a
 * parameterless instance method named after the event on every target that has one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public class EventHandler
{
    public const string FRIENDS_UPDATED = "OnFriendsUpdated";

    private readonly List<object> targets = new List<object>();

    public static EventHandler Global { get; } = new EventHandler();

    public void AddTarget(object target)
    {
        if (!targets.Contains(target))
            targets.Add(target);
    }

    public void RemoveTarget(object target)
    {
        targets.Remove(target);
    }

    // Calls the parameterless method named as the event on every target that has one.
    public void Raise(string eventName)
    {
        // Iterates a copy, so a handler may add or remove targets while the event is being raised.
        foreach (object target in targets.ToArray())
        {
            // Private methods match too; a method that takes parameters is not found, so that
            // target is skipped.
            MethodInfo method = target.GetType().GetMethod(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
                method.Invoke(target, null);
        }
    }
}
