namespace Newtonsoft.Json.ObservableSupport
{
	/// <summary>
	/// Lets the binding engine know when changed when a bound property is changing.
	/// </summary>
	public interface INotifyPropertyChanging
	{
		/// <summary>
		/// Event raised when a public property is about to change.
		/// </summary>
		event PropertyChangingEventHandler PropertyChanging;
	}
}
