/// <summary>
/// GUI controller for popups, adding nothing to GUIController.
/// </summary>
public class PopupController : GUIController
{
}
