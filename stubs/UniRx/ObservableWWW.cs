// Stand-in for UniRx (ObservableWWW, WWWErrorException): the engine's WWW run as a coroutine on the
// frame loop; a WWW that ends with an error fails with WWWErrorException.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UniRx
{
    public static class ObservableWWW
    {
        public static IObservable<string> Get(string url, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            GetWWW(url, headers, progress).Select(www => www.text);

        public static IObservable<byte[]> GetAndGetBytes(string url, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            GetWWW(url, headers, progress).Select(www => www.bytes);

        public static IObservable<WWW> GetWWW(string url, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            Observable.FromCoroutine<WWW>((observer, token) =>
                Fetch(headers == null || headers.Count == 0 ? new WWW(url) : new WWW(url, null, headers), observer, progress, token));

        public static IObservable<string> Post(string url, WWWForm content, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            PostWWW(url, content, headers, progress).Select(www => www.text);

        /// <summary>Posts the form; the given headers are added to the form's own (content type).</summary>
        public static IObservable<WWW> PostWWW(string url, WWWForm content, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            Observable.FromCoroutine<WWW>((observer, token) =>
            {
                var merged = new Dictionary<string, string>(content.headers);
                if (headers != null) foreach (var header in headers) merged[header.Key] = header.Value;
                return Fetch(new WWW(url, content.data, merged), observer, progress, token);
            });

        public static IObservable<WWW> PostWWW(string url, byte[] postData, Dictionary<string, string> headers = null, IProgress<float> progress = null) =>
            Observable.FromCoroutine<WWW>((observer, token) =>
                Fetch(new WWW(url, postData, headers ?? new Dictionary<string, string>()), observer, progress, token));

        public static IObservable<AssetBundle> LoadFromCacheOrDownload(string url, int version, IProgress<float> progress = null) =>
            Observable.FromCoroutine<AssetBundle>((observer, token) =>
                FetchAssetBundle(WWW.LoadFromCacheOrDownload(url, version), observer, progress, token));

        static IEnumerator Fetch(WWW www, IObserver<WWW> observer, IProgress<float> progress, CancellationToken token) =>
            Fetch(www, w => w, observer, progress, token);

        static IEnumerator FetchAssetBundle(WWW www, IObserver<AssetBundle> observer, IProgress<float> progress, CancellationToken token) =>
            Fetch(www, w => w.assetBundle, observer, progress, token);

        // Polls once a frame, reporting progress, until the request is done or the subscriber has gone.
        static IEnumerator Fetch<T>(WWW www, Func<WWW, T> result, IObserver<T> observer, IProgress<float> progress, CancellationToken token)
        {
            while (!www.isDone)
            {
                if (token.IsCancellationRequested) { www.Dispose(); yield break; }
                progress?.Report(www.progress);
                yield return null;
            }
            if (token.IsCancellationRequested) { www.Dispose(); yield break; }
            progress?.Report(www.progress);
            if (!string.IsNullOrEmpty(www.error))
            {
                observer.OnError(new WWWErrorException(www));
                yield break;
            }
            observer.OnNext(result(www));
            observer.OnCompleted();
        }
    }

    /// <summary>
    /// This stub has no StatusCode or HasResponse, unlike UniRx's WWWErrorException, which reads
    /// the status from the response headers.
    /// </summary>
    public class WWWErrorException : Exception
    {
        public WWW WWW { get; }
        public string RawErrorMessage { get; }
        public string Text { get; }
        public Dictionary<string, string> ResponseHeaders { get; }

        public WWWErrorException(WWW www) : base(www.error)
        {
            WWW = www;
            RawErrorMessage = www.error;
            ResponseHeaders = www.responseHeaders;
            try { Text = www.text; } catch { Text = null; }
        }

        public override string ToString() => string.IsNullOrEmpty(Text) ? RawErrorMessage : RawErrorMessage + " " + Text;
    }
}
