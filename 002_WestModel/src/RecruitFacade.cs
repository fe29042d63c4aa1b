/*
 * Serializes the recruit model's card states to JSON; a missing model or recruit entry yields the
 * JSON text null.
 */
using Newtonsoft.Json;
using WestModel;

public class RecruitFacade
{
    public string GetRecruitCardStatesAsJson()
    {
        RecruitModel recruit = StateManager.instance.Model == null ? null : StateManager.instance.Model.GetModelObject("recruit") as RecruitModel;
        return JsonConvert.SerializeObject(recruit == null ? null : recruit.GetRecruitCardStates());
    }
}
