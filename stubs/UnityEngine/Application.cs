// Stand-in for the Unity engine: Application (platform, OpenURL) and the RuntimePlatform enum.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform { get; } = RuntimePlatform.LinuxPlayer;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8,
        Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
}
