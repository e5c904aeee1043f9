using UniRx;
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.Guild
{
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		/// <summary>
		/// The player's own guild, its members and requests.
		/// </summary>
		public static IObservable<GetOwnResponse> GetOwn()
		{
			return GlobalContainer.WebApiRequester.Get<GetOwnResponse>("Guild/GetOwn");
		}

		/// <summary>
		/// The guild rank rewards, keyed by rank.
		/// </summary>
		public static IObservable<GetRewardResponse> GetReward()
		{
			return GlobalContainer.WebApiRequester.Get<GetRewardResponse>("Guild/GetReward");
		}
	}
}
