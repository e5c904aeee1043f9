using UniRx;
using Elsavio.Core.WebApi.Response.LoginBonus;

namespace Elsavio.LoginBonus
{
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		/// <summary>
		/// The login bonuses running now, with the player's progress in each.
		/// </summary>
		public static IObservable<ListResponse> List()
		{
			return GlobalContainer.WebApiRequester.Get<ListResponse>("LoginBonus/List");
		}

		/// <summary>
		/// Claims the reward of the login bonus id at the given day threshold.
		/// </summary>
		public static IObservable<ReceiveRewardResponse> ReceiveReward(uint id, byte threshold)
		{
			return GlobalContainer.WebApiRequester.Post<ReceiveRewardRequest, ReceiveRewardResponse>("LoginBonus/ReceiveReward", new ReceiveRewardRequest {
				LoginBonusID = id,
				Threshold = threshold,
			});
		}

		class ReceiveRewardRequest
		{
			public uint LoginBonusID { get; set; }
			public byte Threshold { get; set; }
		}
	}
}
