/// <summary>
/// A GUIController screen that adds nothing to the base behaviour.
/// </summary>
public class Confirmation : GUIController
{
}
