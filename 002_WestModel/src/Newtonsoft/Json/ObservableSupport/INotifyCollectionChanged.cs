/*
 * Contract for objects that raise CollectionChanged, passing the change to a
 * NotifyCollectionChangedEventHandler.
 */
namespace Newtonsoft.Json.ObservableSupport
{
	public interface INotifyCollectionChanged
	{
		/// <summary>
		/// Event raised when underlying collection changes
		/// </summary>
		event NotifyCollectionChangedEventHandler CollectionChanged;
	}
}
