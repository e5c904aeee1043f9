using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Repositories.Server;

namespace Elsavio.UI
{
	/// <summary>
	/// The player's item counts (Inventory/Get), kept across scenes and changed locally as the
	/// screens hand out or use items. Items are keyed by their item ID. When added souls reach
	/// what a character not yet owned needs, it opens the character's get modal and reports it
	/// through OnGetCharacter; for an owned character it opens its evolution modal and reports it
	/// through OnEvolutionCharacter.
	/// Each scene that reads it holds one; the one kept from an earlier scene reloads the counts
	/// when a new scene starts, and the new scene's copy is destroyed.
	/// </summary>
	public class ItemListManager : MonoBehaviour
	{
		public static ItemListManager Instance { get; private set; }

		public Subject<GetCharacterModal> OnGetCharacter = new Subject<GetCharacterModal>();

		public Subject<EvolutionCharacterModal> OnEvolutionCharacter = new Subject<EvolutionCharacterModal>();

		private Dictionary<uint, uint> _itemCounts = new Dictionary<uint, uint>();

		// Souls needed, by character ID; filled on first ask and renewed by UpdateNeedSoul.
		private Dictionary<uint, uint> _needSouls = new Dictionary<uint, uint>();

		private InventoryRepository _inventoryRepository = new InventoryRepository();

		private void Awake()
		{
			if (Instance != null && Instance != this) {
				Instance.Load();
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
			Load();
		}

		public void Load()
		{
			_inventoryRepository.Get()
				.Do(inventory => _setInventory(inventory))
				.Subscribe(_ => { });
		}

		public uint GetItemCount(uint itemID)
		{
			uint count;
			return _itemCounts.TryGetValue(itemID, out count) ? count : 0u;
		}

		/// <summary>
		/// Adds num (or takes it, when negative; the count does not go below 0). isSoul marks a
		/// soul, which may unlock or evolve its character.
		/// </summary>
		public void ChangeItemCount(uint itemID, int num, bool isSoul)
		{
			long count = (long)GetItemCount(itemID) + num;
			_itemCounts[itemID] = count < 0 ? 0u : (uint)count;
			if (isSoul && num > 0) {
				_checkSoul(itemID, num);
			}
		}

		/// <summary>
		/// The souls the character needs: for one not owned, the soul costs of evolution steps 1
		/// to its initial evolution level; for one owned, the cost of its next evolution step (0
		/// when there is none).
		/// </summary>
		public uint GetNeedSoul(uint characterID)
		{
			uint need;
			if (!_needSouls.TryGetValue(characterID, out need)) {
				need = _computeNeedSoul(characterID);
				_needSouls[characterID] = need;
			}
			return need;
		}

		/// <summary>
		/// Works out again what the character needs, after it was obtained or evolved.
		/// </summary>
		public void UpdateNeedSoul(uint characterID)
		{
			_needSouls[characterID] = _computeNeedSoul(characterID);
		}

		/// <summary>
		/// True when num more of the soul reach what its character needs.
		/// </summary>
		public bool IsOverNeedSoul(uint soulID, uint num)
		{
			var soul = GlobalContainer.MasterManager.ItemMaster.GetSoul(soulID);
			if (soul == null) {
				return false;
			}
			uint need = GetNeedSoul(soul.CharacterID);
			return need > 0 && GetItemCount(soulID) + num >= need;
		}

		/// <summary>
		/// The item's rarity: the one the object carries, else the item master's, else 1.
		/// </summary>
		public uint GetItemRarity(PossessionObject item)
		{
			if (item.Rarity.HasValue) {
				return item.Rarity.Value;
			}
			var itemMaster = GlobalContainer.MasterManager.ItemMaster;
			Item masterItem = null;
			switch (item.Category) {
			case 1:
				var gear = itemMaster.GetGear(item.ID);
				return gear != null ? gear.Rarity : 1u;
			case 2: masterItem = itemMaster.GetGearPiece(item.ID); break;
			case 3: masterItem = itemMaster.GetGearEnchantMaterial(item.ID); break;
			case 4: masterItem = itemMaster.GetSoul(item.ID); break;
			case 5: masterItem = itemMaster.GetDrug(item.ID); break;
			case 7: masterItem = itemMaster.GetRaidTicket(item.ID); break;
			case 9: masterItem = itemMaster.GetExchangeCashGift(item.ID); break;
			}
			return masterItem != null ? masterItem.Rarity : 1u;
		}

		private void _setInventory(Inventory inventory)
		{
			_itemCounts.Clear();
			if (inventory.Drugs != null) foreach (var i in inventory.Drugs) _itemCounts[i.DrugID] = i.PossessionsCount;
			if (inventory.ExchangeCashGifts != null) foreach (var i in inventory.ExchangeCashGifts) _itemCounts[i.ExchangeCashGiftID] = i.PossessionsCount;
			if (inventory.GearEnchantMaterials != null) foreach (var i in inventory.GearEnchantMaterials) _itemCounts[i.GearEnchantMaterialID] = i.PossessionsCount;
			if (inventory.GearPieces != null) foreach (var i in inventory.GearPieces) _itemCounts[i.GearPieceID] = i.PossessionsCount;
			if (inventory.Gears != null) foreach (var i in inventory.Gears) _itemCounts[i.GearID] = i.PossessionsCount;
			if (inventory.MiscItems != null) foreach (var i in inventory.MiscItems) _itemCounts[i.MiscItemID] = i.PossessionsCount;
			if (inventory.RaidTickets != null) foreach (var i in inventory.RaidTickets) _itemCounts[i.RaidTicketID] = i.PossessionsCount;
			if (inventory.Souls != null) foreach (var i in inventory.Souls) _itemCounts[i.SoulID] = i.PossessionsCount;
			_needSouls.Clear();
		}

		private uint _computeNeedSoul(uint characterID)
		{
			var characterMaster = GlobalContainer.MasterManager.CharacterMaster;
			var character = characterMaster.Get(characterID);
			if (character == null) {
				return 0;
			}
			var owned = BattleCharacterSelect.Instance == null ? null : BattleCharacterSelect.Instance.GetPlayerCharacter(characterID);
			if (owned == null) {
				uint need = 0;
				for (var i = 1; i <= character.InitialEvolutionLevel; i++) {
					var evolutionType = characterMaster.GetCharacterEvolutionType(character.EvolutionType, (byte)i);
					need += (uint)(evolutionType != null ? evolutionType.Soul : 0);
				}
				return need;
			}
			var next = characterMaster.GetCharacterEvolutionType(character.EvolutionType, (byte)(owned.EvolutionLevel + 1));
			return next != null ? next.Soul : 0u;
		}

		// Souls that reach the need unlock a character not yet owned or evolve an owned one; the
		// souls spent are taken off the count.
		private void _checkSoul(uint soulID, int getNum)
		{
			var soul = GlobalContainer.MasterManager.ItemMaster.GetSoul(soulID);
			if (soul == null) {
				return;
			}
			uint need = GetNeedSoul(soul.CharacterID);
			if (need == 0 || GetItemCount(soulID) < need) {
				return;
			}
			bool isOwned = BattleCharacterSelect.Instance != null
				&& BattleCharacterSelect.Instance.GetPlayerCharacter(soul.CharacterID) != null;
			if (isOwned) {
				// The modal reads the counts as they stand before the souls are spent.
				var evolutionModal = Instantiate(Resources.Load<EvolutionCharacterModal>("UI/EvolutionCharacterModal"));
				evolutionModal.OpenModal(soul.CharacterID, getNum);
				_itemCounts[soulID] = GetItemCount(soulID) - need;
				OnEvolutionCharacter.OnNext(evolutionModal);
				_needSouls.Remove(soul.CharacterID);
				return;
			}
			_itemCounts[soulID] = GetItemCount(soulID) - need;
			var modal = Instantiate(Resources.Load<GetCharacterModal>("UI/GetCharacterModal"));
			modal.OpenModal(soul.CharacterID, false, getNum);
			OnGetCharacter.OnNext(modal);
			_needSouls.Remove(soul.CharacterID);
		}
	}
}
