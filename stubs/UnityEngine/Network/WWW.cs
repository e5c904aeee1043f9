// Stand-in for UnityEngine.WWW: a real HTTP GET/POST (or a local file read) that runs in the background and is
// seen as done by the frame loop. Local paths and file:// URLs are read in the constructor, so isDone is true at
// once (the game busy-waits on them); HTTP requests finish on the main thread during a later frame, so never
// busy-wait on one. A coroutine may `yield return` a WWW: it waits while keepWaiting (= !isDone).
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        HttpResult _result;
        AssetBundle _bundle;
        Texture2D _texture;

        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            if (HttpCore.IsLocal(url)) { _result = HttpCore.ReadLocal(url); return; }
            HttpCore.Send(postData != null ? "POST" : "GET", url, postData, headers, _cancel.Token, r => _result = r);
        }

        WWW(string url, int version)
        {
            this.url = url;
            var cached = Caching.Read(url, version);
            if (cached != null) { _result = new HttpResult { status = 200, body = cached }; return; }
            HttpCore.Send("GET", url, null, null, _cancel.Token, r =>
            {
                if (r.error == null) Caching.Write(url, version, r.body);
                _result = r;
            });
        }

        /// <summary>Downloads an asset bundle, or takes it from the disk cache of the same URL and version.</summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url, version);
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) => new WWW(url, version);

        public string url { get; }
        public bool isDone => _result != null;
        public float progress => isDone ? 1f : 0f;
        public float uploadProgress => isDone ? 1f : 0f;
        public int bytesDownloaded => _result?.body.Length ?? 0;
        public string error => _result?.error;
        public byte[] bytes => _result?.body ?? new byte[0];
        public string text => isDone ? new UTF8Encoding(false).GetString(bytes).TrimStart('\uFEFF') : "";
        public Dictionary<string, string> responseHeaders => _result?.headers ?? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public AssetBundle assetBundle => _bundle ??= isDone && error == null ? AssetBundle.FromBytes(bytes) : null;
        public Texture2D texture => _texture ??= isDone ? Texture2D.FromImageBytes(bytes) : null;
        public Texture2D textureNonReadable => texture;
        public AudioClip GetAudioClip(bool threeD = false) => isDone ? new AudioClip() : null;

        public override bool keepWaiting => !isDone;

        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "");
        public static string UnEscapeURL(string s) => Uri.UnescapeDataString((s ?? "").Replace('+', ' '));

        public void Dispose() => _cancel.Cancel();
    }
}
