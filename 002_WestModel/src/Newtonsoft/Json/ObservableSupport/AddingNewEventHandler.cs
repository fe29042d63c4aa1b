using System;

namespace Newtonsoft.Json.ObservableSupport
{
	/// <summary>
	/// Delegate for a handler that is notified when item is marked as begin added.
	/// </summary>
	public delegate void AddingNewEventHandler( object sender, AddingNewEventArgs e );
}
