/// <summary>
/// Holds the tutorial's current step number, freely settable.
/// </summary>
public class Tutorial
{
	public int CurrentStep { get; set; }
}
