// Stand-in for UnityEngine.Application: paths under the data folder (ELSAVIO_DATA_DIR), streaming assets from
// the program's StreamingAssets folder, OpenURL printed to standard output, Quit handed to the host.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>The device the game believes it runs on: the Android build.</summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static bool isEditor => false;
        public static bool isMobilePlatform => true;
        public static bool isPlaying => true;
        public static string version => "1.0.8";
        public static string productName => "Elsavio";
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string persistentDataPath => DataFolder.Sub("persistent");
        public static string temporaryCachePath => DataFolder.Sub("cache");
        public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "StreamingAssets").Replace('\\', '/');
        public static string dataPath => AppContext.BaseDirectory.TrimEnd('/', '\\').Replace('\\', '/');

        public static void OpenURL(string url) => Console.Out.WriteLine("OpenURL " + url);

        /// <summary>Sends OnApplicationQuit and sets Host.QuitRequested; the player ends its loop then.</summary>
        public static void Quit() => Host.RequestQuit();
    }
}
