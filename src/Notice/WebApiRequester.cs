/*
 * Exposes a GET of Notice/MyPageNotice through the shared requester as an observable
 * MyPageNoticeResponse.
 */
using Elsavio.Core.WebApi.Response.Notice;
using UniRx;

namespace Elsavio.Notice
{
	public class WebApiRequester
	{
		public static IObservable<MyPageNoticeResponse> MyPageNotice()
		{
			return GlobalContainer.WebApiRequester.Get<MyPageNoticeResponse>("Notice/MyPageNotice");
		}
	}
}
