using UniRx;
using Elsavio.Core.WebApi.Response.Gacha;

namespace Elsavio.Gacha
{
	/// <summary>
	/// The gacha: its entry points and a draw, each a call to a "Gacha/..." path.
	/// </summary>
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		public static IObservable<EntryPointListResponse> EntryPointList()
		{
			return GlobalContainer.WebApiRequester.Get<EntryPointListResponse>("Gacha/EntryPointList");
		}

		/// <summary>
		/// Draws from the entry point id; isFree uses the entry point's free draw.
		/// </summary>
		public static IObservable<LotResponse> Lot(uint id, bool isFree)
		{
			return GlobalContainer.WebApiRequester.Post<LotRequest, LotResponse>("Gacha/Lot", new LotRequest {
				GachaEntryPointID = id,
				IsFree = isFree,
			});
		}

		/// <summary>
		/// The tutorial's draw.
		/// </summary>
		public static IObservable<LotResponse> LotTutorialGacha()
		{
			return GlobalContainer.WebApiRequester.Post<LotResponse>("Gacha/LotTutorialGacha");
		}

		class LotRequest
		{
			public uint GachaEntryPointID { get; set; }
			public bool IsFree { get; set; }
		}
	}
}
