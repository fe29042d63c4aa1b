/// <summary>
/// Eager singleton holding whichever tutorial is current, possibly null.
/// </summary>
public class TutorialManager
{
	private static readonly TutorialManager instance = new TutorialManager();

	public static TutorialManager Instance
	{
		get { return instance; }
	}

	public Tutorial CurrentTutorial { get; set; }
}
