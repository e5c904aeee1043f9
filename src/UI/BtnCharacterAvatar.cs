using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
	/// <summary>
	/// One owned character in the avatar list. Its button id is the player-character ID;
	/// characterID is the character it shows.
	/// </summary>
	public class BtnCharacterAvatar : BtnCommon
	{
		public uint characterID;

		[SerializeField]
		private Image imgAvatar;

		[SerializeField]
		private GameObject selectFrame;

		public void SetAvatarImg(uint characterID, uint playerCharacterID)
		{
			this.characterID = characterID;
			id = (int)playerCharacterID;
			var character = GlobalContainer.MasterManager.CharacterMaster.Get(characterID);
			uint level = character != null ? character.InitialEvolutionLevel : 1u;
			imgAvatar.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterThumbAssetBundle<Sprite>(characterID, level);
		}

		public void SetAvatarSelect(bool isSelect)
		{
			SetSelect(isSelect);
			selectFrame.SetActive(isSelect);
		}
	}
}
