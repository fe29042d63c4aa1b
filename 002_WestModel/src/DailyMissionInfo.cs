/// <summary>
/// Plain data for a mission: its type and category strings.
/// </summary>
public class DailyMissionInfo
{
	public string Type;
	public string Category;
}
