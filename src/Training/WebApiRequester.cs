/*
 * Requests the training list from the shared web API requester at path "Training/List" and returns
 * the response as an observable.
 */
using UniRx;
using Elsavio.Core.WebApi.Response.Training;

namespace Elsavio.Training
{
    /// <summary>
    /// Elsavio.Training WebApiへリクエストを行うWrapper
    /// </summary>
    public class WebApiRequester
    {
        public static IObservable<ListResponse> List()
        {
            return GlobalContainer.WebApiRequester.Get<ListResponse>("Training/List");
        }
    }
}
