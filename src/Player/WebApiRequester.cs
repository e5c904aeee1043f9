using UniRx;
using Elsavio.Core.WebApi.Response.Players;

namespace Elsavio.Player
{
	/// <summary>
	/// Changes to the player's own status, each a POST to a "Player/..." path. The gold and
	/// stamina calls are static; the name, avatar and BP calls are made on an instance.
	/// </summary>
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		/// <summary>
		/// gold is the new total the client computed, not the amount added.
		/// </summary>
		public static IObservable<PlayerServiceResponse> ChangeGold(uint gold)
		{
			return GlobalContainer.WebApiRequester.Post<ChangeGoldRequest, PlayerServiceResponse>("Player/ChangeGold", new ChangeGoldRequest {
				Gold = gold,
			});
		}

		public static IObservable<PlayerServiceResponse> ChangeStamina(ushort stamina)
		{
			return GlobalContainer.WebApiRequester.Post<ChangeStaminaRequest, PlayerServiceResponse>("Player/ChangeStamina", new ChangeStaminaRequest {
				Stamina = stamina,
			});
		}

		public IObservable<PlayerServiceResponse> ChangeName(string name)
		{
			return GlobalContainer.WebApiRequester.Post<ChangeNameRequest, PlayerServiceResponse>("Player/ChangeName", new ChangeNameRequest {
				Name = name,
			});
		}

		public IObservable<PlayerServiceResponse> ChangeAvatar(uint playerCharacterId)
		{
			return GlobalContainer.WebApiRequester.Post<ChangeAvatarRequest, PlayerServiceResponse>("Player/ChangeAvatar", new ChangeAvatarRequest {
				PlayerCharacterID = playerCharacterId,
			});
		}

		public IObservable<RecoverBPMiniResponse> RecoverBPMini(ushort useItemNum)
		{
			return GlobalContainer.WebApiRequester.Post<RecoverBPMiniRequest, RecoverBPMiniResponse>("Player/RecoverBPMini", new RecoverBPMiniRequest {
				UseItemNum = useItemNum,
			});
		}

		class ChangeGoldRequest
		{
			public uint Gold { get; set; }
		}

		class ChangeStaminaRequest
		{
			public ushort Stamina { get; set; }
		}

		class ChangeNameRequest
		{
			public string Name { get; set; }
		}

		class ChangeAvatarRequest
		{
			public uint PlayerCharacterID { get; set; }
		}

		class RecoverBPMiniRequest
		{
			public ushort UseItemNum { get; set; }
		}
	}
}
