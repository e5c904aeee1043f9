/*
 * Static wrappers for the character Web API. Each method fills a private request object and passes
 * it to GlobalContainer.WebApiRequester with a "Character/..." path, returning the typed response
 * as an observable. List is a GET with no body, and the others are POSTs. The class holds no
 * state, so its constructor serves no purpose for these calls.
 */
using UniRx;
using System;
using System.Collections.Generic;
using DateTime = System.DateTime;
using Elsavio.Core.Game;

namespace Elsavio.Character {
	public class WebApiRequester {

        public WebApiRequester()
        {
        }

		public static IObservable<Elsavio.Core.WebApi.Response.Character.ListResponse> List () {
			return GlobalContainer.WebApiRequester.Get<Elsavio.Core.WebApi.Response.Character.ListResponse>("Character/List");
		}

		/// <summary>
		/// Sends the owned character ID and the gear slot number to equip.
		/// </summary>
		public static IObservable<Elsavio.Core.WebApi.Response.Character.EquipGearResponse> EquipGear (uint playerCharacterId, byte gearNo) {
			return GlobalContainer.WebApiRequester.Post<EquipGearRequest, Elsavio.Core.WebApi.Response.Character.EquipGearResponse>("Character/EquipGear", new EquipGearRequest {
				PlayerCharacterID = playerCharacterId,
				GearNo = gearNo,
			});
		}

		public static IObservable<Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse> UpPromotionLevel (uint playerCharacterId) {
			return GlobalContainer.WebApiRequester.Post<UpPromotionLevelRequest, Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse>("Character/UpPromotionLevel", new UpPromotionLevelRequest {
				PlayerCharacterID = playerCharacterId,
			});
		}

		/// <summary>
		/// levelUpNum is the number of levels to add to the action numbered actionNo.
		/// </summary>
		public static IObservable<Elsavio.Core.WebApi.Response.Character.UpActionLevelResponse> UpActionLevel (uint playerCharacterId, byte actionNo, ushort levelUpNum) {
			return GlobalContainer.WebApiRequester.Post<UpActionLevelRequest, Elsavio.Core.WebApi.Response.Character.UpActionLevelResponse>("Character/UpActionLevel", new UpActionLevelRequest {
				PlayerCharacterID = playerCharacterId,
				ActionNo = actionNo,
				LevelUpNum = levelUpNum,
			});
		}

		/// <summary>
		/// Despite its name, characterId is sent as PlayerCharacterID, with drugNum as the quantity
		/// of the drug item drugId to consume.
		/// </summary>
		public static IObservable<Elsavio.Core.WebApi.Response.Character.EnhanceResponse> Enhance (uint characterId, uint drugId, ushort drugNum) {
			return GlobalContainer.WebApiRequester.Post<EnhanceRequest, Elsavio.Core.WebApi.Response.Character.EnhanceResponse>("Character/Enhance", new EnhanceRequest {
				PlayerCharacterID = characterId,
				DrugID = drugId,
				DrugNum = drugNum
			});
		}

		/// <summary>
		/// The request classes are private to this class, so callers pass plain arguments and these
		/// classes only shape the posted body.
		/// </summary>
		class EquipGearRequest {
            public EquipGearRequest()
            {
            }
			public uint PlayerCharacterID { get; set; }
			public byte GearNo { get; set; }
		}

		class UpPromotionLevelRequest {
            public UpPromotionLevelRequest()
            {
            }

			/** プレイヤー所持キャラクターＩＤ */
			public uint PlayerCharacterID { get; set; }
		}

		class UpActionLevelRequest {

			public UpActionLevelRequest () {
			}

			/** プレイヤー所持キャラクターＩＤ */
			public uint PlayerCharacterID { get; set; }

			/** アクション番号 */
			public byte ActionNo { get; set; }

			/** 上昇数 */
			public ushort LevelUpNum { get; set; }

			/**
			 * 最終スキルポイント更新日時
			 */
			public uint LastActionLevelPointUpdatedAt { get; set; }

			/**
			 * 不正チェック用ハッシュ
			 */
			public string Hash { get; set; }
		}

		class EnhanceRequest {

			public EnhanceRequest () { }

			/** キャラクターID */
			public uint PlayerCharacterID { get; set; }

			/** 育成薬ID */
			public uint DrugID { get; set; }

			/** 消費数 */
			public ushort DrugNum { get; set; }
		}
	}
}
