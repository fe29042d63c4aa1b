/// <summary>
/// Eagerly created singleton with two flags: whether the replay is highlighted, which this class
/// only ever sets, and whether the booster banner button is shown.
/// </summary>
public class HighlightsController
{
	private static readonly HighlightsController instance = new HighlightsController();

	public static HighlightsController Instance
	{
		get { return instance; }
	}

	public bool ReplayHighlighted { get; private set; }

	public bool BoosterBannerButtonShown { get; set; }

	public void HighlightReplay()
	{
		ReplayHighlighted = true;
	}

	public bool HasActiveBoosterBooster()
	{
		// Returns the banner flag itself.
		return BoosterBannerButtonShown;
	}

	public void HideBoosterBannerButton()
	{
		BoosterBannerButtonShown = false;
	}
}
