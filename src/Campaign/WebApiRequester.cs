/*
 * Fetches the campaign list as an observable GET on Campaign/List through the shared
 * GlobalContainer requester.
 */
using Elsavio.Core.WebApi;
using UniRx;
using Elsavio.Core.WebApi.Response.Campaign;

namespace Elsavio.Campaign
{
    public class WebApiRequester
    {
        public WebApiRequester()
        {
        }
        public static IObservable<ListResponse> List()
        {
            return GlobalContainer.WebApiRequester.Get<ListResponse>("Campaign/List");
        }
    }
}
