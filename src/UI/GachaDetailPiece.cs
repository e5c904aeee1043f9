/*
 * Fills one entry of the gacha detail list from a PossessionObject: a localized name from the
 * item's TextKey plus ".Name", its count, and an icon. Characters get a thumbnail from their asset
 * bundle and hide both the item icon and the count. Everything else hides the character icon and
 * hands the data to ItemIcon.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Possession;


using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.Gacha;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.UI
{
	public class GachaDetailPiece : MonoBehaviour
	{
		[SerializeField]
		Text 		txtName;
		[SerializeField]
		ItemIcon	itemIcon;
		[SerializeField]
		Image		imgCharacter;
		[SerializeField]
		GameObject	characterIconWrapper;
		[SerializeField]
		GameObject	numWrapper;
		[SerializeField]
		Text 		txtNum;
		[SerializeField]
		Text 		txtRate;

		public void SetPiece(PossessionObject itemData)
		{
			this.txtName.text 	     = GlobalContainer.LocalizationManager.GetText(itemData.TextKey + ".Name");
			this.txtNum.text         = itemData.Num.ToString();
			if(itemData.Category == (byte)PossessionCategory.Character){
				// The thumbnail name is "thumb_" followed by the skin level that Skin derives from
				// the character's initial evolution level and its deca tag.
				var master           = GlobalContainer.MasterManager.CharacterMaster.Get(itemData.ID);
                var tags             = new CharacterTagSet(master.TagFlags);
				var skin             = new Skin(master.InitialEvolutionLevel, tags.IsDeca);
				var startingSkinLevel = skin.GetSkinLevel();
				this.itemIcon.gameObject.SetActive(false);
				this.imgCharacter.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(itemData.ID, "thumb_" + startingSkinLevel);
				this.numWrapper.SetActive(false);
			}else{
				this.characterIconWrapper.SetActive(false);
				this.itemIcon.SetItemIcon(itemData);
			}
		}
	}
}
