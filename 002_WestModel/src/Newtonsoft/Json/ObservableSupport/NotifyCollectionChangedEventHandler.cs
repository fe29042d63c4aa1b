using System;

namespace Newtonsoft.Json.ObservableSupport
{
	/// <summary>
	/// Delegate for a handler that is notified when collection changes.
	/// </summary>
	public delegate void NotifyCollectionChangedEventHandler( object sender, NotifyCollectionChangedEventArgs e );
}
