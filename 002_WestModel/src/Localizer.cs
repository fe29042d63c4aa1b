using System.Collections.Generic;

public static class Localizer
{
    // The game's texts; English is the language that ships.
    private static readonly Dictionary<string, string> English = new Dictionary<string, string>
    {
        { "settings.sound", "Sound" },
        { "settings.music", "Music" },
        { "settings.facebook", "Facebook" },
        { "settings.googlepls", "Google Play" },
        { "socialservice.generic_error", "Something went wrong. Please try again later." },
        { "socialservice.login.generic_error", "Could not log in. Please try again." },
        { "recruit.lockIcon_SpriteName", "LockIcon" },
        { "recruit.silverDeck_unlockText", "Upgrade your Saloon to unlock" },
        { "recruit.goldDeck_unlockText", "Upgrade your Saloon again to unlock" },
        { "diamonds_small_name", "Pouch of Diamonds" },
        { "diamonds_medium_name", "Sack of Diamonds" },
        { "diamonds_large_name", "Chest of Diamonds" },
    };

    // The text for a key, or the key itself when there is none.
    public static string Localize(string key)
    {
        string text;
        return key != null && English.TryGetValue(key, out text) ? text : key;
    }
}
