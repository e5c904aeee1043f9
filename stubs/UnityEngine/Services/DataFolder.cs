// Stand-in for Unity's on-device storage location (not a Unity API): the data folder that holds PlayerPrefs,
// persistentDataPath and temporaryCachePath. Setting ELSAVIO_DATA_DIR, default a folder "data" beside the program.
using System;
using System.IO;

namespace UnityEngine
{
    internal static class DataFolder
    {
        public static string Root
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("ELSAVIO_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(AppContext.BaseDirectory, "data");
                return Path.GetFullPath(dir);
            }
        }

        public static string Sub(string name)
        {
            var dir = Path.Combine(Root, name);
            Directory.CreateDirectory(dir);
            return dir.Replace('\\', '/');
        }
    }
}
