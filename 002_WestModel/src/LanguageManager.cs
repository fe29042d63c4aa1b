using System;

public class LanguageManager
{
    private static LanguageManager instance;

    public static LanguageManager Instance
    {
        get { return instance ?? (instance = new LanguageManager()); }
    }

    // Set when the language changed, until the screens that rebuild their texts have done so;
    // the language the game starts in counts as a change, as no screen has built its texts yet.
    public static bool HasLanguageChanged { get; set; } = true;

    public event Action HandleLanguageSettingChanged;

    public string Language { get; private set; } = "en";

    // The flag sprite of the current language.
    public string Region
    {
        get { return Language.ToUpperInvariant(); }
    }

    public void SetLanguage(string language)
    {
        if (language == Language)
            return;
        Language = language;
        HasLanguageChanged = true;
        if (HandleLanguageSettingChanged != null)
            HandleLanguageSettingChanged();
    }
}
