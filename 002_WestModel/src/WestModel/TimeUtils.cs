/*
 * Gives the current UTC time as whole Unix seconds, cast to int.
 */
using System;

namespace WestModel
{
    public static class TimeUtils
    {
        public static int CurrentTime { get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }
    }
}
