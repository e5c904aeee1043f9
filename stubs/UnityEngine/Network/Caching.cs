// Stand-in for UnityEngine.Caching: the asset-bundle cache of WWW.LoadFromCacheOrDownload, files in
// <data folder>/bundles keyed by URL (query dropped) and version.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class Caching
    {
        static string Dir => Path.Combine(DataFolder.Root, "bundles");

        static string FileFor(string url, int version)
        {
            var q = url.IndexOf('?');
            var key = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(q < 0 ? url : url.Substring(0, q))));
            return Path.Combine(Dir, key + "_" + version);
        }

        internal static byte[] Read(string url, int version)
        {
            var f = FileFor(url, version);
            return File.Exists(f) ? File.ReadAllBytes(f) : null;
        }

        internal static void Write(string url, int version, byte[] data)
        {
            try { Directory.CreateDirectory(Dir); File.WriteAllBytes(FileFor(url, version), data); } catch (IOException) { }
        }

        public static bool IsVersionCached(string url, int version) => File.Exists(FileFor(url, version));
        public static bool ready => true;

        public static bool CleanCache()
        {
            try { if (Directory.Exists(Dir)) Directory.Delete(Dir, true); return true; }
            catch (IOException) { return false; }
        }

        public static bool ClearCache() => CleanCache();
    }
}
