// Stand-in for UnityEngine.Networking.UnityWebRequest: the same real HTTP as WWW (HttpClient on a background
// task); the operation from SendWebRequest is done on the main thread during a later frame.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] _data = new byte[0];
        public byte[] data => _data;
        public string text => new UTF8Encoding(false).GetString(_data).TrimStart('\uFEFF');
        public bool isDone { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        HttpResult _result;
        byte[] _body;

        /// <summary>
        /// A request made here always gets a DownloadHandler from the property's initializer,
        /// whereas Unity's two-argument constructor attaches none.
        /// </summary>
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET");
        public static UnityWebRequest Post(string uri, WWWForm form)
        {
            var r = new UnityWebRequest(uri, "POST") { _body = form.data };
            foreach (var h in form.headers) r.SetRequestHeader(h.Key, h.Value);
            return r;
        }
        public static UnityWebRequest Post(string uri, string postData)
        {
            var r = new UnityWebRequest(uri, "POST") { _body = Encoding.UTF8.GetBytes(WWW.EscapeURL(postData)) };
            r.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return r;
        }

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; } = new DownloadHandler();
        public bool isDone => _result != null;
        public long responseCode => _result?.status ?? 0;
        public string error => _result?.error;
        public bool isNetworkError => _result != null && _result.error != null && _result.status == 0;
        public bool isHttpError => _result != null && _result.status >= 400;
        /// <summary>
        /// Jumps from 0 to 1 on completion with no partial values, unlike Unity, which reports
        /// progress as bytes arrive.
        /// </summary>
        public float downloadProgress => isDone ? 1f : 0f;

        public void SetRequestHeader(string name, string value) => _headers[name] = value;
        public string GetResponseHeader(string name) => _result != null && _result.headers.TryGetValue(name, out var v) ? v : null;
        public Dictionary<string, string> GetResponseHeaders() => _result?.headers;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this, isDone = false };
            if (timeout > 0) _cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            HttpCore.Send(method, url, _body, _headers, _cancel.Token, r =>
            {
                _result = r;
                downloadHandler._data = r.body;
                downloadHandler.isDone = true;
                op.isDone = true;
            });
            return op;
        }

        public void Abort() => _cancel.Cancel();
        public void Dispose() => _cancel.Cancel();
    }
}
