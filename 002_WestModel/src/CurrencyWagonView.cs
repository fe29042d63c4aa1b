/// <summary>
/// A WagonView subclass that adds nothing of its own.
/// </summary>
public class CurrencyWagonView : WagonView
{
}
