// Stand-in for UnityEngine.AssetBundle/AssetBundleManifest/AssetBundleRequest, built from downloaded bytes.
// A bundle file is text: the names of its assets, one a line. Loaded assets are blank placeholders of the
// requested type, named after the asset. Asking a bundle for "AssetBundleManifest" reads its lines as a manifest:
// `bundleName [hash [dependency ...]]` a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        string[] _lines;
        bool _unloaded;

        internal static AssetBundle FromBytes(byte[] bytes)
        {
            var text = new UTF8Encoding(false).GetString(bytes ?? new byte[0]).TrimStart('\uFEFF');
            return new AssetBundle
            {
                _lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToArray()
            };
        }

        public static AssetBundle LoadFromMemory(byte[] binary) => FromBytes(binary);
        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? FromBytes(File.ReadAllBytes(path)) : null;

        public bool isStreamedSceneAssetBundle => false;
        public Object mainAsset => LoadAsset(_lines.Length > 0 ? _lines[0] : "main", typeof(Object));

        public string[] GetAllAssetNames() => _lines.Select(l => l.Split(' ')[0].ToLowerInvariant()).ToArray();
        public string[] GetAllScenePaths() => new string[0];
        public bool Contains(string name) => GetAllAssetNames().Any(n => Matches(n, name));

        static bool Matches(string assetPath, string name) =>
            string.Equals(assetPath, name, StringComparison.OrdinalIgnoreCase)
            || string.Equals(Path.GetFileNameWithoutExtension(assetPath), name, StringComparison.OrdinalIgnoreCase);

        public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));
        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public Object LoadAsset(string name, Type type)
        {
            if (_unloaded) return null;
            if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest(_lines) { name = name };
            // Any name yields a placeholder, even one the bundle does not list, whereas Unity's
            // LoadAsset answers null for an asset the bundle lacks.
            return Placeholder.Create(type, name);
        }

        public T[] LoadAllAssets<T>() where T : Object => GetAllAssetNames().Select(n => LoadAsset<T>(Path.GetFileNameWithoutExtension(n))).ToArray();
        public Object[] LoadAllAssets(Type type) => GetAllAssetNames().Select(n => LoadAsset(Path.GetFileNameWithoutExtension(n), type)).ToArray();
        public Object[] LoadAllAssets() => LoadAllAssets(typeof(Object));

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object => LoadAssetAsync(name, typeof(T));
        public AssetBundleRequest LoadAssetAsync(string name) => LoadAssetAsync(name, typeof(Object));
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            // The asset is loaded at once and set on the request, whereas in Unity the request's
            // asset stays null until the asynchronous load completes.
            return new AssetBundleRequest { asset = LoadAsset(name, type) };
        }

        /// <summary>
        /// The argument is ignored: assets already handed out stay usable, whereas Unity's
        /// Unload(true) also destroys them.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) => _unloaded = true;
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
        public Object[] allAssets => asset != null ? new[] { asset } : new Object[0];
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> _entries = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public AssetBundleManifest() { }
        internal AssetBundleManifest(IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                _entries[parts[0]] = parts.Skip(1).ToArray();
            }
        }

        public string[] GetAllAssetBundles() => _entries.Keys.ToArray();
        public string[] GetAllAssetBundlesWithVariant() => new string[0];
        public Hash128 GetAssetBundleHash(string assetBundleName) =>
            _entries.TryGetValue(assetBundleName, out var p) && p.Length > 0 ? Hash128.Parse(p[0]) : default;

        public string[] GetDirectDependencies(string assetBundleName) =>
            _entries.TryGetValue(assetBundleName, out var p) ? p.Skip(1).ToArray() : new string[0];

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            void Walk(string n)
            {
                if (!_entries.TryGetValue(n, out var p)) return;
                foreach (var d in p.Skip(1))
                    if (!all.Contains(d, StringComparer.OrdinalIgnoreCase) && !string.Equals(d, assetBundleName, StringComparison.OrdinalIgnoreCase)) { all.Add(d); Walk(d); }
            }
            Walk(assetBundleName);
            return all.ToArray();
        }
    }
}
