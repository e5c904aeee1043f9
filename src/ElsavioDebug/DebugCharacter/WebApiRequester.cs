/*
 * Sends requests to the "PlayerCharacterDebug" endpoints that set a player character's level,
 * promotion level, evolution level or action level. Each static method packs its arguments into
 * its own private request class and posts it through the shared requester held by
 * Elsavio.GlobalContainer. Each returns an observable of the PlayerCharacter that comes back in
 * the response.
 */
using UniRx;

using Elsavio.Core.WebApi.Response;

namespace ElsavioDebug.DebugCharacter
{
	public class WebApiRequester
	{
		/// <summary>
		/// The observable from Post is returned as is: this method neither subscribes to it nor
		/// handles errors, so the caller must do both.
		/// </summary>
		public static IObservable<PlayerCharacter> ChangeLevel(uint playerCharacterId, ushort level)
		{
			return Elsavio.GlobalContainer.WebApiRequester.Post<ChangeLevelRequest, PlayerCharacter>("PlayerCharacterDebug/ChangeLevel", new ChangeLevelRequest()
			{
				PlayerCharacterID = playerCharacterId,
				Level = level,
			});
		}

		/// <summary>
		/// Holds only the two values that ChangeLevel posts; its property names and types decide
		/// the shape of the request.
		/// </summary>
		private class ChangeLevelRequest
		{
			public uint PlayerCharacterID { get; set; }

			public ushort Level { get; set; }
		}

		public static IObservable<PlayerCharacter> ChangePromotionLevel(uint playerCharacterId, byte promotionLevel)
		{
			return Elsavio.GlobalContainer.WebApiRequester.Post<ChangePromotionLevelRequest, PlayerCharacter>("PlayerCharacterDebug/ChangePromotionLevel", new ChangePromotionLevelRequest()
			{
				PlayerCharacterID = playerCharacterId,
				PromotionLevel = promotionLevel,
			});
		}

		private class ChangePromotionLevelRequest
		{
			public uint PlayerCharacterID { get; set; }

			public byte PromotionLevel { get; set; }
		}

		public static IObservable<PlayerCharacter> ChangeEvolutionLevel(uint playerCharacterId, byte evolutionLevel)
		{
			return Elsavio.GlobalContainer.WebApiRequester.Post<ChangeEvolutionLevelRequest, PlayerCharacter>("PlayerCharacterDebug/ChangeEvolutionLevel", new ChangeEvolutionLevelRequest()
			{
				PlayerCharacterID = playerCharacterId,
				EvolutionLevel = evolutionLevel,
			});
		}

		private class ChangeEvolutionLevelRequest
		{
			public uint PlayerCharacterID { get; set; }

			public byte EvolutionLevel { get; set; }
		}

		/// <summary>
		/// Unlike the other calls, this one posts a third value, no, along with the character ID
		/// and the new action level.
		/// </summary>
		public static IObservable<PlayerCharacter> ChangeActionLevel(uint playerCharacterId, byte no, ushort actionLevel)
		{
			return Elsavio.GlobalContainer.WebApiRequester.Post<ChangeActionLevelRequest, PlayerCharacter>("PlayerCharacterDebug/ChangeActionLevel", new ChangeActionLevelRequest()
			{
				PlayerCharacterID = playerCharacterId,
				No = no,
				ActionLevel = actionLevel,
			});
		}

		private class ChangeActionLevelRequest
		{
			public uint PlayerCharacterID { get; set; }

			public byte No { get; set; }

			public ushort ActionLevel { get; set; }
		}
	}
}
