using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.UI
{
	/// <summary>
	/// An item's icon in its rarity frame. As a button its id is its index in the owner's icon
	/// list, so touch and release report which icon was pressed (for the item caption).
	/// </summary>
	public class ItemIcon : BtnCommon
	{
		[SerializeField]
		private Image imgItem;

		[SerializeField]
		private Image imgFrame;

		/// <summary>
		/// Frames by rarity (rarity 1 first), for items and for gear pieces.
		/// </summary>
		[SerializeField]
		private Sprite[] spriteItemFrameList = new Sprite[0];

		[SerializeField]
		private Sprite[] spritePieceFrameList = new Sprite[0];

		/// <summary>
		/// Shows a possession: a character (category 8) by its thumbnail, anything else by its
		/// item image.
		/// </summary>
		public void SetItemIcon(PossessionObject item)
		{
			uint rarity = item.Rarity ?? 1u;
			if (item.Category == 8) {
				var character = GlobalContainer.MasterManager.CharacterMaster.Get(item.ID);
				uint level = character != null ? character.InitialEvolutionLevel : 1u;
				imgItem.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterThumbAssetBundle<Sprite>(item.ID, level);
				_setFrame(rarity, false);
				return;
			}
			SetItemIconByID(item.ID, rarity, item.Category == 2);
		}

		public void SetItemIconByID(uint itemID, uint rarity, bool isPiece)
		{
			imgItem.sprite = GlobalContainer.AssetBundleManager.LoadFromItemAssetBundle<Sprite>(itemID);
			_setFrame(rarity, isPiece);
		}

		private void _setFrame(uint rarity, bool isPiece)
		{
			var frames = isPiece ? spritePieceFrameList : spriteItemFrameList;
			if (rarity >= 1 && rarity <= frames.Length) {
				imgFrame.sprite = frames[rarity - 1];
			}
		}
	}
}
