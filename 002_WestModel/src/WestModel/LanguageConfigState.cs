/*
 * Language setting, defaulting to "en".
 */
namespace WestModel
{
    public class LanguageConfigState
    {
        public string Language { get; set; } = "en";
    }
}
