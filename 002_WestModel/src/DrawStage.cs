/// <summary>
/// Enumerates the eight stages of a draw, from Select through Redeem.
/// </summary>
public enum DrawStage
{
	Select,
	ExtraDrawsOpen,
	Open,
	Reorient,
	Overview,
	OpenAll,
	ExtraDrawClosed,
	Redeem
}
