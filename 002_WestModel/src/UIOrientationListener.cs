/*
 * Keeps a static registry of orientation callbacks, fired only when the orientation really
 * changes; it starts at LandscapeLeft, so setting that first fires nothing.
 */
using UnityEngine;

public static class UIOrientationListener
{
	private static OrientationChangeHandler handlers;
	private static ScreenOrientation current = ScreenOrientation.LandscapeLeft;

	public static ScreenOrientation CurrentOrientation
	{
		get { return current; }
	}

	public static void AddFunctionOnOrientationChange(OrientationChangeHandler handler)
	{
		// Removing first keeps a handler from being registered twice.
		handlers -= handler;
		handlers += handler;
	}

	public static void RemoveFunctionOnOrientationChange(OrientationChangeHandler handler)
	{
		handlers -= handler;
	}

	public static void SetOrientation(ScreenOrientation orientation)
	{
		if (orientation == current)
			return;

		current = orientation;
		if (handlers != null)
			handlers(orientation, null);
	}
}
