/*
 * Serves item master lookups over the inherited response and builds ID-keyed dictionaries on
 * demand. Each single-item getter first calls _setCacheIfNeed, which fills any cache still null.
 * It then returns the entry, or null when the id is absent. The plural getters return the response
 * arrays directly and build nothing. Souls are indexed twice, by ID and by CharacterID. Gear
 * recipes are grouped by CraftGearID, so one key can hold several recipes.
 */
using Flaggs.Extensions.Heam;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;

using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using FlatBuffers;

namespace Elsavio.Master
{
    using Gear = Elsavio.Core.WebApi.Response.Master.Gear;
    public class ItemMaster : AbstractMaster<ItemMasterResponse>
	{
		private Dictionary<uint, Soul> _soulCache;
		private Dictionary<uint, Drug> _drugCache;
		private Dictionary<uint, Gear> _gearCache;
		private Dictionary<uint, GearPiece> _gearPieceCache;
		private Dictionary<uint, GearEnchantMaterial> _gearEnchantMaterialCache;
		private Dictionary<uint, ExchangeCashGift> _exchangeCashGiftCache;
		private Dictionary<uint, RaidTicket> _raidTicketCache;
		private Dictionary<uint, MiscItem> _miscItemCache;
		/// <summary>
		/// Keyed by the soul's CharacterID; ToDictionary throws if two souls name the same
		/// character.
		/// </summary>
		private Dictionary<uint, Soul> _characterToSoulMap;
		/// <summary>
		/// Each value holds every recipe that shares one CraftGearID.
		/// </summary>
		private Dictionary<uint, GearRecipe[]> _craftItemIdToGearRecipesMap;
	
        public ItemMaster()
        {
        }

        public Elsavio.Core.WebApi.Response.Master.Soul GetSoul(uint id)
        {
            _setCacheIfNeed();
            // The ContainsKey guard turns a missing id into null rather than an exception; the
            // other guarded single getters follow the same pattern.
            return _soulCache.ContainsKey(id) ? _soulCache[id] : null;
        }

        /// <summary>
        /// Builds no cache and hands every caller the same response array instance.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.Soul[] GetSouls()
        {
            return _response.Souls;
        }

        public Elsavio.Core.WebApi.Response.Master.Soul GetSoulByCharacterID(uint characterId)
        {
            _setCacheIfNeed();
            return _characterToSoulMap.ContainsKey(characterId) ? _characterToSoulMap[characterId] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.Drug GetDrug(uint id)
        {
            _setCacheIfNeed();
            return _drugCache.ContainsKey(id) ? _drugCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.Drug[] GetDrugs()
        {
            return _response.Drugs;
        }

        public Elsavio.Core.WebApi.Response.Master.Gear GetGear(uint id)
        {
            _setCacheIfNeed();
            return _gearCache.ContainsKey(id) ? _gearCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.Gear[] GetGears()
        {
            return _response.Gears;
        }

        public Elsavio.Core.WebApi.Response.Master.GearPiece GetGearPiece(uint id)
        {
            _setCacheIfNeed();
            return _gearPieceCache.ContainsKey(id) ? _gearPieceCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.GearPiece[] GetGearPieces()
        {
            return _response.GearPieces;
        }

        public Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial GetGearEnchantMaterial(uint id)
        {
            _setCacheIfNeed();
            return _gearEnchantMaterialCache.ContainsKey(id) ? _gearEnchantMaterialCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] GetGearEnchantMaterials()
        {
            return _response.GearEnchantMaterials;
        }

        public Elsavio.Core.WebApi.Response.Master.GearRecipe[] GetGearRecipeByCraftItemID(uint craftItemId)
        {
            _setCacheIfNeed();
            // A craft ID with no recipes gets a new empty array, never null, so callers can
            // iterate without a null check.
            return _craftItemIdToGearRecipesMap.ContainsKey(craftItemId) ? _craftItemIdToGearRecipesMap[craftItemId] : new GearRecipe[0];
        }

        public Elsavio.Core.WebApi.Response.Master.ExchangeCashGift GetExchangeCashGift(uint id)
        {
            _setCacheIfNeed();
            return _exchangeCashGiftCache.ContainsKey(id) ? _exchangeCashGiftCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[] GetExchangeCashGifts()
        {
            return _response.ExchangeCashGifts;
        }

        public Elsavio.Core.WebApi.Response.Master.RaidTicket GetRaidTicket(uint id)
        {
            _setCacheIfNeed();
            return _raidTicketCache.ContainsKey(id) ? _raidTicketCache[id] : null;
        }

        public Elsavio.Core.WebApi.Response.Master.RaidTicket[] GetRaidTickets()
        {
            return _response.RaidTickets;
        }

        public Elsavio.Core.WebApi.Response.Master.MiscItem GetMiniBPRecoveryItem()
        {
            _setCacheIfNeed();
            // Unlike the other getters, this indexes without a guard, so it throws
            // KeyNotFoundException if the misc items hold no entry with this ID.
            return _miscItemCache[90411009];
        }

        private void _setCacheIfNeed()
        {
            // Each cache is checked on its own. If a later ToDictionary throws, the caches already
            // built are kept and the one still null is retried on the next call.
            if (null == _soulCache)
            {
                _soulCache = _response.Souls.ToDictionary((s) => s.ID);
            }
            if (null == _drugCache)
            {
                _drugCache = _response.Drugs.ToDictionary((s) => s.ID);
            }
            if (null == _gearCache)
            {
                _gearCache = _response.Gears.ToDictionary((s) => s.ID);
            }
            if (null == _gearPieceCache)
            {
                _gearPieceCache = _response.GearPieces.ToDictionary((s) => s.ID);
            }
            if (null == _gearEnchantMaterialCache)
            {
                _gearEnchantMaterialCache = _response.GearEnchantMaterials.ToDictionary((s) => s.ID);
            }
            if (null == _exchangeCashGiftCache)
            {
                _exchangeCashGiftCache = _response.ExchangeCashGifts.ToDictionary((s) => s.ID);
            }
            if (null == _raidTicketCache)
            {
                _raidTicketCache = _response.RaidTickets.ToDictionary((s) => s.ID);
            }
            if (null == _miscItemCache)
            {
                _miscItemCache = _response.MiscItems.ToDictionary((s) => s.ID);
            }
            if (null == _characterToSoulMap)
            {
                _characterToSoulMap = _response.Souls.ToDictionary((s) => s.CharacterID);
            }
            if (null == _craftItemIdToGearRecipesMap)
            {
                // ToLookup groups the recipes by CraftGearID, then each group becomes an array.
                // For example, recipes with CraftGearID 5, 5 and 7 give 5 mapped to two recipes
                // and 7 mapped to one.
                _craftItemIdToGearRecipesMap = _response.GearRecipes.ToLookup((gr) => gr.CraftGearID).ToDictionary((igrouping) => igrouping.Key, (igrouping) => igrouping.ToArray());
            }
        }
    }
}
