/*
 * Turns settings toggles, a sound snapshot and page openings into analytics lines, each kept in
 * the public Reported list and written to the Unity log.
 */
using System.Collections.Generic;
using UnityEngine;

public static class AnalyticsServiceAux
{
    /// <summary>
    /// Nothing in this class clears it, so it grows with every report.
    /// </summary>
    public static readonly List<string> Reported = new List<string>();

    public static void SettingsSfxChanged(bool on)
    {
        Report("settings_sfx_changed", on ? "on" : "off");
    }

    public static void SettingsMusicChanged(bool on)
    {
        Report("settings_music_changed", on ? "on" : "off");
    }

    public static void AddSnapshot()
    {
        Report("snapshot", "sound=" + Soundmanager.Instance.isSoundOn() + ",music=" + Soundmanager.Instance.isMusicOn());
    }

    public static void OpenFanPage()
    {
        Report("open_fan_page", null);
    }

    public static void OpenTwitterPage()
    {
        Report("open_twitter_page", null);
    }

    private static void Report(string name, string value)
    {
        // A null value leaves just the name, e.g. "open_fan_page"; otherwise
        // "settings_music_changed: off".
        string line = value == null ? name : name + ": " + value;
        Reported.Add(line);
        Debug.Log("Analytics " + line);
    }
}
