/*
 * Requests the trial list from the shared web API requester at path "Trial/List" and returns the
 * response as an observable.
 */
using UniRx;
using Elsavio.Core.WebApi.Response.Trial;


namespace Elsavio.Trial
{
    /// <summary>
    /// Elsavio.Trial WebApiへリクエストを行うWrapper
    /// </summary>
    public class WebApiRequester
    {
        public static IObservable<ListResponse> List()
        {
            return GlobalContainer.WebApiRequester.Get<ListResponse>("Trial/List");
        }
    }
}
