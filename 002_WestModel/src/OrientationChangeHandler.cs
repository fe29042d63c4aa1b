/*
 * Callback type for orientation changes; UIOrientationListener always passes null args.
 */
using UnityEngine;

public delegate void OrientationChangeHandler(ScreenOrientation orientation, object args);
