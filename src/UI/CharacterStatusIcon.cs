using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.Character;

namespace Elsavio.UI
{
	/// <summary>
	/// A character's icon with its level: the thumbnail of its skin (from its evolution level) in
	/// the frame of its promotion level.
	/// </summary>
	public class CharacterStatusIcon : MonoBehaviour
	{
		public class CharacterData
		{
			public uint CharacterID;
			public ushort Level;
			public byte EvolutionLevel;
			public byte PromotionLevel;
			public bool IsDeca;
		}

		[SerializeField]
		private Image imgCharacter;
		[SerializeField]
		private Image imgFrame;
		[SerializeField]
		private Text txtLevel;

		/// <summary>
		/// Frames by promotion level, level 1 first.
		/// </summary>
		[SerializeField]
		private Sprite[] spriteFrameList = new Sprite[0];

		public void SetInfo(CharacterData data)
		{
			byte skinLevel = new Skin(data.EvolutionLevel, data.IsDeca).GetSkinLevel();
			imgCharacter.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterThumbAssetBundle<Sprite>(data.CharacterID, skinLevel);
			if (data.PromotionLevel >= 1 && data.PromotionLevel <= spriteFrameList.Length) {
				imgFrame.sprite = spriteFrameList[data.PromotionLevel - 1];
			}
			txtLevel.text = data.Level.ToString();
		}
	}
}
