/*
 * Wraps Unity console logging behind a static flag that starts false; a scene instance can force
 * it off.
 */
using UnityEngine;
using System.Diagnostics;

public class DrillLog : MonoBehaviour {

    protected static bool debugLogEnabled = false;

    public bool ForceDebugLoggingDisabled = false;

    void Start()
    {
        if (ForceDebugLoggingDisabled)
        {
            debugLogEnabled = false;
            Destroy(this.gameObject);
        }
    }

	/// <summary>
	/// Calls to Log are dropped entirely unless DEBUG is defined where they are made.
	/// </summary>
	[Conditional("DEBUG")]
    public static void Log(object value) {
        if (debugLogEnabled)
        {
            UnityEngine.Debug.Log(value);
        }
	}
}
