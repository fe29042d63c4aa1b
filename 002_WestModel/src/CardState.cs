/// <summary>
/// Enumerates three card states: FanFirst, FanLast and HoldingCenter.
/// </summary>
public enum CardState
{
	FanFirst,
	FanLast,
	HoldingCenter
}
