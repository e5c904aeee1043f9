// Stand-in for UnityEngine.SceneManagement (scenes come from the host's scene table, Host.RegisterScene) and for
// Resources: prefabs are built with their serialized fields filled, TextAssets read <output>/Resources/<path>.*,
// other assets are blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
        public bool isLoaded => name == Engine.ActiveScene;
        public bool IsValid() => !string.IsNullOrEmpty(name);
    }

    public static class SceneManager
    {
        /// <summary>Loads the scene at the start of the next frame: the current scene's objects are destroyed.</summary>
        public static void LoadScene(string sceneName) => Engine.PendingScene = sceneName;
        /// <summary>
        /// The mode is ignored, so Additive also replaces the current scene; Unity keeps loaded
        /// scenes with Additive.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) => LoadScene(sceneName);
        public static Scene GetActiveScene() => new Scene { name = Engine.ActiveScene };
    }
}

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] _bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { _bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { _bytes = bytes; }
        public string text => Encoding.UTF8.GetString(_bytes);
        public byte[] bytes => _bytes;
        public override string ToString() => text;
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> Cache = new Dictionary<string, Object>();
        static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        static string FileOf(string path)
        {
            var full = Path.Combine(Root, path);
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            return Directory.GetFiles(dir, Path.GetFileName(full) + ".*").Where(f => !f.EndsWith(".meta") && !f.EndsWith(".cs")).OrderBy(f => f).FirstOrDefault();
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type systemTypeInstance)
        {
            var type = systemTypeInstance;
            var name = Path.GetFileName(path);
            var file = FileOf(path);
            if (type == typeof(TextAsset) || type == typeof(Object) && file != null)
            {
                if (file == null) return null;
                return Cached("text:" + path, () => new TextAsset(File.ReadAllBytes(file)) { name = name });
            }
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var held = typeof(Component).IsAssignableFrom(type) && !type.IsAbstract ? type : null;
                // A prefab is built from the name even when no file exists; Unity's Resources.Load
                // returns null for a missing path.
                var go = (GameObject)Cached("prefab:" + path, () => Engine.BuildPrefab(name, held));
                if (type == typeof(Object) || type == typeof(GameObject)) return go;
                return go.GetComponent(type) ?? (type.IsAbstract ? null : Engine.AddFilled(go, type));
            }
            if (!typeof(Object).IsAssignableFrom(type)) return null;
            // Likewise made with no file check.
            return Cached(type.FullName + ":" + path, () => Engine.Placeholder(type, name));
        }

        static Object Cached(string key, Func<Object> make)
        {
            if (Cache.TryGetValue(key, out var o) && o) return o;
            return Cache[key] = make();
        }

        public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).OfType<T>().ToArray();
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir).Where(f => !f.EndsWith(".meta")).OrderBy(f => f)
                .Select(f => Load(Path.Combine(path, Path.GetFileNameWithoutExtension(f)).Replace('\\', '/'), systemTypeInstance)).Where(o => o != null).ToArray();
        }

        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        /// <summary>
        /// Loads at once during the call rather than over later frames as Unity does.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest { asset = Load(path, type) };
        /// <summary>
        /// Empty body: nothing is released, whereas Unity unloads the asset.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
