/*
 * Looks up display texts by key. The table for LanguageManager's current language is tried first,
 * then the English table, and an unknown key comes back as itself. The tables are fixed in code,
 * and German is the only translation table.
 */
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

    // The other languages the settings menu offers; a key missing here falls back to English.
    private static readonly Dictionary<string, Dictionary<string, string>> Translations = new Dictionary<string, Dictionary<string, string>>
    {
        { "de", new Dictionary<string, string>
            {
                { "settings.sound", "Ton" },
                { "settings.music", "Musik" },
                { "socialservice.generic_error", "Etwas ist schiefgelaufen. Bitte versuche es später noch einmal." },
                { "socialservice.login.generic_error", "Anmeldung fehlgeschlagen. Bitte versuche es noch einmal." },
                { "recruit.silverDeck_unlockText", "Verbessere deinen Saloon, um es freizuschalten" },
                { "recruit.goldDeck_unlockText", "Verbessere deinen Saloon noch einmal, um es freizuschalten" },
                { "diamonds_small_name", "Beutel Diamanten" },
                { "diamonds_medium_name", "Sack Diamanten" },
                { "diamonds_large_name", "Truhe Diamanten" },
            }
        },
    };

    // The text for a key in the current language (LanguageManager), else in English, else the key itself.
    public static string Localize(string key)
    {
        // A null key returns null instead of reaching the dictionary lookup, which would throw.
        if (key == null)
            return null;
        string text;
        Dictionary<string, string> texts;
        // A language with no table, or a key its table lacks, falls through to English; for
        // example, with "de" the key "settings.facebook" is missing and gives "Facebook".
        if (Translations.TryGetValue(LanguageManager.Instance.Language, out texts) && texts.TryGetValue(key, out text))
            return text;
        // Returning the key keeps a text visible even when it is unknown; for example,
        // "missing.key" shows as it is.
        return English.TryGetValue(key, out text) ? text : key;
    }
}
