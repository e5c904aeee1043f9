// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service on which an ad is always ready once
// initialized; a shown ad reports ShowResult.Finished to its callback on a later frame.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            Debug.Log("Advertisement: initialized for game " + gameId + (testMode ? " (test mode)" : ""));
            isInitialized = true;
        }

        public static bool IsReady(string placementId) { return isInitialized; }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Debug.Log("Advertisement: showing an ad" + (placementId == null ? "" : " for " + placementId));
            var callback = showOptions == null ? null : showOptions.resultCallback;
            Host.Post(() => callback?.Invoke(isInitialized ? ShowResult.Finished : ShowResult.Failed));
        }
    }
}
