/*
 * Sends client error messages to Unity's error log through Debug.LogError.
 */
namespace WestModel
{
    public static class WsDebug
    {
        public static void DebugClientError(string message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
