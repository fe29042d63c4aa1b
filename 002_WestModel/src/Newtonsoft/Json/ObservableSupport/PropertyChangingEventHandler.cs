using System;

namespace Newtonsoft.Json.ObservableSupport
{
	/// <summary>
	/// Delegate for a handler that is notified when a property is changing.
	/// </summary>
	public delegate void PropertyChangingEventHandler( object sender, PropertyChangingEventArgs e );
}
