/// <summary>
/// Groups the recruit and replay facades, each created once here.
/// </summary>
public class GameModelFacade
{
    public RecruitFacade Recruit { get; } = new RecruitFacade();

    public ReplayFacade Replay { get; } = new ReplayFacade();
}
