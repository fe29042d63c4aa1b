/// <summary>
/// Building indicator that must accept a write-only wagon view.
/// </summary>
public abstract class WagonIndicator : BuildingIndicator
{
    public abstract WagonView Wagon { set; }
}
