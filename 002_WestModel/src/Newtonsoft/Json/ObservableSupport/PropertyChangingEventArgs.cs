/*
 * Event arguments for property-changing notices, adding no fields to EventArgs.
 */
using System;

namespace Newtonsoft.Json.ObservableSupport
{
	public class PropertyChangingEventArgs : EventArgs
	{
	}
}
