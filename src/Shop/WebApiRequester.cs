using UniRx;
using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.Shop
{
	/// <summary>
	/// The shops: their goods, buying, unlocking a closed soul, selling and refreshing the goods,
	/// each a call to a "Shop/..." path. The request fields are named after the response's members
	/// (assumed).
	/// </summary>
	public class WebApiRequester
	{
		public static IObservable<ListResponse> List()
		{
			return GlobalContainer.WebApiRequester.Get<ListResponse>("Shop/List");
		}

		public static IObservable<BuyResponse> Buy(uint shopId, uint merchandiseId)
		{
			return GlobalContainer.WebApiRequester.Post<MerchandiseRequest, BuyResponse>("Shop/Buy", new MerchandiseRequest {
				ShopID = shopId,
				MerchandiseID = merchandiseId,
			});
		}

		public static IObservable<UnlockResponse> Unlock(uint shopId, uint merchandiseId)
		{
			return GlobalContainer.WebApiRequester.Post<MerchandiseRequest, UnlockResponse>("Shop/Unlock", new MerchandiseRequest {
				ShopID = shopId,
				MerchandiseID = merchandiseId,
			});
		}

		/// <summary>
		/// Sells every item the server counts as sellable.
		/// </summary>
		public static IObservable<SellAutomaticallyResponse> SellAutomatically()
		{
			return GlobalContainer.WebApiRequester.Post<SellAutomaticallyResponse>("Shop/SellAutomatically");
		}

		public static IObservable<UpdateMerchandisesResponse> UpdateMerchandises(uint shopId)
		{
			return GlobalContainer.WebApiRequester.Post<ShopRequest, UpdateMerchandisesResponse>("Shop/UpdateMerchandises", new ShopRequest {
				ShopID = shopId,
			});
		}

		class ShopRequest
		{
			public uint ShopID { get; set; }
		}

		class MerchandiseRequest
		{
			public uint ShopID { get; set; }
			public uint MerchandiseID { get; set; }
		}
	}
}
