// Stand-in for the Unity engine's static services (a host program, not rebuilt here): log, time,
// input, application state and resources. Values that a host or device sets are settable.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        Space = 32
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return PlayerLoop.down.Contains(key);
        }
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
        public static NetworkReachability internetReachability { get; set; }
        /// <summary>Set by Quit; the host stops running frames once it is true.</summary>
        public static bool isQuitting { get; private set; }
        /// <summary>The last URL handed to the system browser.</summary>
        public static string openedURL { get; private set; }
        public static string temporaryCachePath { get; set; }

        static Application()
        {
            Reset();
        }

        public static void Quit()
        {
            isQuitting = true;
        }

        public static void OpenURL(string url)
        {
            openedURL = url;
        }

        internal static void Reset()
        {
            platform = RuntimePlatform.LinuxPlayer;
            internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            isQuitting = false;
            openedURL = null;
            temporaryCachePath = Path.Combine(Path.GetTempPath(), "game-" + Environment.ProcessId, "cache");
        }
    }

    /// <summary>The game's art is not in this repository: every prefab loads as a blank object.</summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            return new GameObject(Path.GetFileName(path), false);
        }
    }
}
