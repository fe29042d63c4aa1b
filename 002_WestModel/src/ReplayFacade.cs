public class ReplayFacade
{
    // The replay step being shown, if any.
    public int? ReplayStep { get; set; }

    public void ClearReplayStep()
    {
        ReplayStep = null;
    }
}
