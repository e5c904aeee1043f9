using UniRx;
using Elsavio.Core.WebApi.Response.Expedition;

namespace Elsavio.Expedition
{
	/// <summary>
	/// The expedition: its state, a stage's start, a treasure's reward and the reset, each a call
	/// to an "Expedition/..." path. A stage is named by its ID (assumed).
	/// </summary>
	public class WebApiRequester
	{
		public static IObservable<GetResponse> Get()
		{
			return GlobalContainer.WebApiRequester.Get<GetResponse>("Expedition/Get");
		}

		public static IObservable<StartResponse> Start(uint stageId)
		{
			return GlobalContainer.WebApiRequester.Post<StageRequest, StartResponse>("Expedition/Start", new StageRequest {
				StageID = stageId,
			});
		}

		public static IObservable<ReceiveRewardResponse> ReceiveReward(uint stageId)
		{
			return GlobalContainer.WebApiRequester.Post<StageRequest, ReceiveRewardResponse>("Expedition/ReceiveReward", new StageRequest {
				StageID = stageId,
			});
		}

		public static IObservable<ResetResponse> Reset()
		{
			return GlobalContainer.WebApiRequester.Post<ResetResponse>("Expedition/Reset");
		}

		class StageRequest
		{
			public uint StageID { get; set; }
		}
	}
}
