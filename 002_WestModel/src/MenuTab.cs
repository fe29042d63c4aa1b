public class MenuTab : GUIController
{
    // The screen to go back to from the one shown after it (e.g. "settingsMenu" under the help screen).
    public string HistoricGUI { get; set; }
}
