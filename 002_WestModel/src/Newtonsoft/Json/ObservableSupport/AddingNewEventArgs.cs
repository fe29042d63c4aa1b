/*
 * Event arguments for an add-new event, with no data beyond EventArgs.
 */
using System;

namespace Newtonsoft.Json.ObservableSupport
{
	public class AddingNewEventArgs : EventArgs
	{
	}
}
