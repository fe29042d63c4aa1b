/// <summary>
/// Wagon view with no behaviour beyond WagonView.
/// </summary>
public class VideoWagonView : WagonView
{
}
