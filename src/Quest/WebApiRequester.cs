using UniRx;
using Elsavio.Core.WebApi.Response.Quest;

namespace Elsavio.Quest
{
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		/// <summary>
		/// The player's daily quests, with the progress of each.
		/// </summary>
		public static IObservable<ListResponse> List()
		{
			return GlobalContainer.WebApiRequester.Get<ListResponse>("Quest/List");
		}

		/// <summary>
		/// Claims the reward of a cleared quest.
		/// </summary>
		public static IObservable<ReceiveRewardResponse> ReceiveReward(uint questId)
		{
			return GlobalContainer.WebApiRequester.Post<ReceiveRewardRequest, ReceiveRewardResponse>("Quest/ReceiveReward", new ReceiveRewardRequest {
				QuestID = questId,
			});
		}

		class ReceiveRewardRequest
		{
			public uint QuestID { get; set; }
		}
	}
}
