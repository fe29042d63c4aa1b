/*
 * Model of the current daily mission plus a completion count per category; each completion
 * increments its category and notifies subscribers with MISSION_COMPLETED.
 */
using System.Collections.Generic;

public class DailyMission : BaseModel.ModelObject
{
	public const string MISSION_COMPLETED = "missionCompleted";

	public DailyMission()
	{
		CurrentMission = new DailyMissionInfo { Type = "DrawRecruit", Category = "Recruit" };
		CompletedByCategory = new Dictionary<string, int>();
	}

	public DailyMissionInfo CurrentMission { get; set; }

	public Dictionary<string, int> CompletedByCategory { get; private set; }

	public void AddMissionCompleteByCategory(string category)
	{
		int count;
		// A category not seen yet reads as 0, so its first completion stores 1.
		CompletedByCategory.TryGetValue(category, out count);
		CompletedByCategory[category] = count + 1;
		NotifyChange(MISSION_COMPLETED, category);
	}
}
