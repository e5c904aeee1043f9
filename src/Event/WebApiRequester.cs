/*
 * Fetches summaries of running events with a GET to Event/GetSummaries through the shared
 * requester, returned as an observable.
 */
#region

using Elsavio.Core.WebApi.Response.Event;

#endregion

namespace Elsavio.Event
{
    public class WebApiRequester
    {
        /// <summary>
        ///     開催中イベント
        /// </summary>
        public static IObservable<GetSummariesResponse> GetSummaries()
        {
            return GlobalContainer.WebApiRequester.Get<GetSummariesResponse>("Event/GetSummaries");
        }
    }
}
