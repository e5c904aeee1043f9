/*
 * Wraps two gear server calls. Each public method packs its arguments into a private request class
 * and posts it through the shared GlobalContainer.WebApiRequester to a fixed endpoint path. The
 * response comes back as an observable of the matching response type.
 */
using UniRx;
using Elsavio.Core.WebApi.Response.Gear;

namespace Elsavio.Gear
{
    internal class WebApiRequester
    {
        private class CraftGearRequest
        {
            public uint    GearID { get; set; }
        }

        /// <summary>
        ///  ギアを製作する
        /// </summary>
        public static IObservable<CraftGearResponse> CraftGear(uint gearId)
        {
            var parameter = new CraftGearRequest()
                            {
                                GearID = gearId,
                            };

            // The request and response type arguments pick how the parameter is sent and how the
            // reply is read, so they must match what the "Gear/CraftGear" endpoint expects.
            return GlobalContainer.WebApiRequester.Post<CraftGearRequest, CraftGearResponse>("Gear/CraftGear", parameter);
        }

        // ギアの情報をやりとり
        private class EnchantRequest
        {
            public uint        PlayerCharacterID { get; set; }
            public byte        GearNo { get; set; }
            public uint[]      GearIDs { get; set; }
            public uint[] 	   GearPieceIDs { get; set; }
            public uint[] 	   GearEnchantMaterialIDs { get; set; }
        }

        /// <summary>
        /// 魔鉱石の付与を行います。
        /// </summary>
        public static IObservable<EnchantResponse> Enchant(uint playerCharacterId, byte gearNo, uint[] gearIds, uint[] gearPieceIds, uint[] gearEnchantMaterialIds)
        {
            // The three arrays are assigned to the request as given, without copying or null
            // checks, and the post sends them as passed.
            var parameter = new EnchantRequest()
                {
                    PlayerCharacterID = playerCharacterId,
                    GearNo = gearNo,
                    GearIDs = gearIds,
                    GearPieceIDs = gearPieceIds,
                    GearEnchantMaterialIDs = gearEnchantMaterialIds,
                };

            return GlobalContainer.WebApiRequester.Post<EnchantRequest, EnchantResponse>("Gear/Enchant", parameter);
        }
    }
}
