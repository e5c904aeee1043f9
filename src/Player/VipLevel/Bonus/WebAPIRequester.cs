using UniRx;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.Player.VipLevel.Bonus
{
	/// <summary>
	/// The VIP level bonuses, one entry a VIP level from level 0 up.
	/// </summary>
	public class WebAPIRequester
	{
		public WebAPIRequester()
		{
		}

		public IObservable<PlayerVipLevelBonus[]> MasterData()
		{
			return GlobalContainer.WebApiRequester.Get<PlayerVipLevelBonus[]>("PlayerVipLevelBonus/MasterData");
		}
	}
}
