/*
 * Lazily created singleton holding card settings, which start as defaults and can be replaced.
 */
namespace WestModel
{
    public class DataModel
    {
        private static DataModel instance;

        public static DataModel Instance { get { return instance ?? (instance = new DataModel()); } }

        public CardSettingsData CardSettings { get; set; } = new CardSettingsData();
    }
}
