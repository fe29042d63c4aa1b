/*
 * Event arguments for collection-change notices, adding no fields to EventArgs.
 */
using System;

namespace Newtonsoft.Json.ObservableSupport
{
	public class NotifyCollectionChangedEventArgs : EventArgs
	{
	}
}
