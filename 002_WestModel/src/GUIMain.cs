/*
 * Scene singleton for the GUI root. Awake registers the instance, and OnDestroy clears it only if
 * it is still the registered one. It opens screens by GameObject name among its GUIController
 * children, can close the other open screens but never MenuTab, and passes sounds on to
 * Soundmanager.
 */
using UnityEngine;

public class GUIMain : MonoBehaviour
{
    public Camera recruit3DCamera;
    public SidePanel sidePanel;
    public MenuTab MenuTab;
    public Transform SaloonCards;
    public Transform SaloonButton;

    public static GUIMain Instance { get; private set; }

    public static GameModelFacade Model { get; } = new GameModelFacade();

    public static bool AllowGameTouches { get; set; } = true;

    public static Camera Recruit3DCamera
    {
        // Null until a GUIMain has awoken, so callers must handle a missing camera.
        get { return Instance != null ? Instance.recruit3DCamera : null; }
    }

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    public static void PlaySound(SoundMap.SOUND sound)
    {
        Soundmanager.Instance.PlaySound(sound);
    }

    public SidePanel GetSidePanel()
    {
        return sidePanel;
    }

    public void NewShowGUI(string name)
    {
        ShowGUI(name, true);
    }

    // Opens the screen whose GameObject has this name under the GUI root; closeOthers closes the other open screens first.
    public GUIController ShowGUI(string name, bool closeOthers)
    {
        GUIController shown = null;
        // Inactive screens are included, so a hidden screen can still be found and opened.
        foreach (GUIController gui in GetComponentsInChildren<GUIController>(true))
        {
            // If several screens share the name, the last one found is opened.
            if (gui.gameObject.name == name)
                shown = gui;
            else if (closeOthers && gui.IsOpen && gui != MenuTab)
                gui.Close(false);
        }
        if (shown == null)
            Debug.LogWarning("GUIMain: no screen named " + name);
        else
            shown.Open();
        return shown;
    }

    public void ToMenuTab()
    {
        // Other screens are closed without the default close sound before MenuTab opens.
        foreach (GUIController gui in GetComponentsInChildren<GUIController>(true))
            if (gui.IsOpen && gui != MenuTab)
                gui.Close(false);
        MenuTab.Open();
    }
}
