// Stand-in for UnityEngine.Screen and SystemInfo: plain values of a landscape phone screen and a device.
using System;

namespace UnityEngine
{
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

    public static class Screen
    {
        /// <summary>
        /// Width and height can be set directly in this stub, whereas Unity's Screen.width and
        /// height are read-only and change only through SetResolution.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static float dpi => 320f;
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; } = -2;
        public static bool fullScreen { get; set; } = true;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public static class SystemInfo
    {
        public static string operatingSystem => "Android OS (Elsavio stand-in)";
        public static string deviceModel => "Elsavio stand-in device";
        public static string deviceName => Environment.MachineName;
        public static string deviceUniqueIdentifier => "elsavio-stand-in-device";
        public static int systemMemorySize => 4096;
    }
}
