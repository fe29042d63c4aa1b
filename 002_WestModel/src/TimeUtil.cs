using UnityEngine;

public static class TimeUtil
{
    // Real milliseconds since the game started.
    public static long dt_real_since_start
    {
        get { return (long)(Time.realtimeSinceStartup * 1000); }
    }
}
