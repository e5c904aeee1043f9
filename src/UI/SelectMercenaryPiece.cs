/*
 * A button piece for one character: it fills a status icon from a CharacterStatus and stores the
 * CharacterID in the id from BtnCommon. SelectMercenaryPanel uses that id to match clicks and
 * dispatch lists, and it toggles the selection marker here.
 */
using UnityEngine;

namespace Elsavio.UI
{
	public class SelectMercenaryPiece : BtnCommon {
		[SerializeField]
		CharacterStatusIcon characterStatusIcon;

		[SerializeField]
		GameObject iconSelect;

		CharacterStatusIcon.CharacterData SetCharacterStatus(Game.CharacterStatus characterStatus)
		{
			// Copies only ID, level, evolution and promotion into a new object for the icon.
			CharacterStatusIcon.CharacterData characterData = new CharacterStatusIcon.CharacterData();
			characterData.CharacterID = characterStatus.CharacterID;
			characterData.Level = characterStatus.Level;
			characterData.EvolutionLevel = characterStatus.EvolutionLevel;
			characterData.PromotionLevel = characterStatus.PromotionLevel;
			return characterData;
		}

		public void SetMercenaryPiece (Game.CharacterStatus characterStatus)
		{
			CharacterStatusIcon.CharacterData characterData = SetCharacterStatus (characterStatus);
			// Narrowed to int, and the panel compares this value with the uint IDs it receives.
			id = (int)characterStatus.CharacterID;
			characterStatusIcon.SetInfo(characterData);
		}

		public void SetMercenarySelect (bool isSelect)
		{
			// This changes only the marker; the panel holds the actual selection.
			iconSelect.SetActive (isSelect);
		}
	}

}
