// Stand-in for UnityEngine.PlayerPrefs: key/value preferences kept in <data folder>/PlayerPrefs.json,
// loaded on first use and written on each change and on Save, so they survive a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly object _lock = new object();
        static Dictionary<string, string[]> _values; // key -> [type ("i", "f", "s"), value]

        static string FilePath => Path.Combine(DataFolder.Root, "PlayerPrefs.json");

        static Dictionary<string, string[]> Values
        {
            get
            {
                if (_values != null) return _values;
                var path = FilePath;
                _values = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)) ?? new Dictionary<string, string[]>()
                    : new Dictionary<string, string[]>();
                return _values;
            }
        }

        /// <summary>Forgets the values held in memory; the next call reads the file again (a restart, for tests).</summary>
        public static void Reload() { lock (_lock) _values = null; }

        /// <summary>
        /// Writes the file on every change; Unity writes only on Save or on quit.
        /// </summary>
        static void Set(string key, string type, string value)
        {
            lock (_lock) { Values[key] = new[] { type, value }; Write(); }
        }

        static string Get(string key, string type)
        {
            lock (_lock) return Values.TryGetValue(key, out var v) && v[0] == type ? v[1] : null;
        }

        static void Write()
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var tmp = path + ".tmp";
            File.WriteAllText(tmp, JsonSerializer.Serialize(Values));
            File.Move(tmp, path, true);
        }

        public static void SetInt(string key, int value) => Set(key, "i", value.ToString(CultureInfo.InvariantCulture));
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) { var v = Get(key, "i"); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static void SetFloat(string key, float value) => Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture));
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) { var v = Get(key, "f"); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
        public static void SetString(string key, string value) => Set(key, "s", value ?? "");
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => Get(key, "s") ?? defaultValue;
        public static bool HasKey(string key) { lock (_lock) return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (_lock) { if (Values.Remove(key)) Write(); } }
        public static void DeleteAll() { lock (_lock) { Values.Clear(); Write(); } }
        public static void Save() { lock (_lock) Write(); }
    }
}
