// Stand-in for the transport under Unity's WWW and UnityWebRequest (not a Unity API): real HTTP through HttpClient
// on a background task; local paths and file:// URLs are read at once. Results reach the main thread via Host.Post.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal sealed class HttpResult
    {
        public long status;
        public string error;
        public byte[] body = new byte[0];
        public Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    internal static class HttpCore
    {
        static readonly HttpClient _client = new HttpClient { Timeout = TimeSpan.FromMinutes(10) };

        // Host.Reset starts a new generation: answers to requests sent before it are dropped, as they would be with
        // the process that sent them.
        static int _generation;
        internal static void Reset() => _generation++;

        public static bool IsLocal(string url) => !url.Contains("://") || url.StartsWith("file:", StringComparison.OrdinalIgnoreCase);

        public static HttpResult ReadLocal(string url)
        {
            var path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
            var r = new HttpResult();
            try { r.body = File.ReadAllBytes(path); r.status = 200; }
            catch (Exception e) { r.error = "Couldn't open file " + path + " (" + e.GetType().Name + ")"; }
            return r;
        }

        /// <summary>Sends the request on a background task; calls done on the main thread (next frame) with the result.</summary>
        public static void Send(string method, string url, byte[] body, IDictionary<string, string> headers, CancellationToken cancel, Action<HttpResult> done)
        {
            if (IsLocal(url)) { var local = ReadLocal(url); Host.Post(() => done(local)); return; }
            var generation = _generation;
            Task.Run(async () =>
            {
                var r = new HttpResult();
                try
                {
                    using var req = new HttpRequestMessage(new HttpMethod(method), url);
                    if (body != null) req.Content = new ByteArrayContent(body);
                    if (headers != null)
                        foreach (var h in headers)
                            if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                            { req.Content.Headers.Remove(h.Key); req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value); }
                    using var res = await _client.SendAsync(req, cancel).ConfigureAwait(false);
                    r.body = await res.Content.ReadAsByteArrayAsync(cancel).ConfigureAwait(false);
                    r.status = (int)res.StatusCode;
                    r.headers["STATUS"] = "HTTP/" + res.Version + " " + r.status + " " + res.ReasonPhrase;
                    foreach (var h in res.Headers) r.headers[h.Key] = string.Join(", ", h.Value);
                    foreach (var h in res.Content.Headers) r.headers[h.Key] = string.Join(", ", h.Value);
                    if (r.status >= 400) r.error = r.status + " " + res.ReasonPhrase;
                }
                catch (OperationCanceledException) when (cancel.IsCancellationRequested) { r.error = "Request aborted"; }
                catch (Exception e) { r.error = e.InnerException?.Message ?? e.Message; }
                Host.Post(() => { if (generation == _generation) done(r); });
            });
        }
    }
}
