/*
 * Fills one ranking row from a PlayerArena: rank, name, level, the avatar thumbnail, and the sum
 * of every deck character's score. It also shows an own-row label when the entry is the current
 * human player. Ranks 1 to 3 get their own text colors, and other ranks keep the default color at
 * font size 48.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Core.Game.Arena;
using Elsavio.Core.Game.Character;
using Elsavio.Game;

namespace Elsavio.UI{
	public class ArenaRankingPiece : MonoBehaviour {
		[SerializeField]
		private Text txtRank;
		[SerializeField]
		private Text txtName;
		[SerializeField]
		private Text txtTotalScore;
		[SerializeField]
		private Text txtLevel;
		[SerializeField]
		private Image imgPlayer;
		[SerializeField]
		GameObject labelOwn;

		readonly Color firstColor = new Color (255 / 255f, 238 / 255f, 0 / 255f);
		readonly Color secondColor = new Color (198 / 255f, 231 / 255f, 242 / 255f);
		readonly Color thirdColor = new Color (244 / 255f, 138 / 255f, 0 / 255f);

		//受け取ったキャラクター情報をセットする
		//ランキング表示用
		public void SetRankData(PlayerArena rankData) {
			uint characterID = rankData.AvatarCharacterID;
			int totalScore = 0;
			// Each score is computed from the battle data and that character's master record, then
			// cast to int before being added.
			foreach (BattleCharacter status in rankData.DeckCharacters) {
				Game.CharacterStatus charaStatus = new Game.CharacterStatus(status, GlobalContainer.MasterManager.CharacterMaster.Get(status.CharacterID));
				totalScore += (int)charaStatus.Score;
			}

			txtRank.text = rankData.Rank.ToString();
			txtName.text = rankData.Name;
			txtTotalScore.text = string.Format("{0:#,0}\r", totalScore);
			txtLevel.text = rankData.Level.ToString();
			// An avatar ID below 1 falls back to character 101 for the thumbnail.
			if (characterID < 1) {
				characterID = 101;
			}
			imgPlayer.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(characterID, "thumb_1");
			// The ReferenceID is compared with the player's ID only for Human entries. The label
			// is only turned on here, never off.
			if (rankData.PlayerType == ArenaPlayerType.Human && rankData.ReferenceID == PlayerInfo.Instance.GetPlayerStatus().PlayerID) {
				labelOwn.SetActive (true);
			}
			if (rankData.Rank == 1) {
				txtRank.color = firstColor;
			} else if (rankData.Rank == 2) {
				txtRank.color = secondColor;
			} else if (rankData.Rank == 3) {
				txtRank.color = thirdColor;
			} else {
				// resizeTextMaxSize is set together with fontSize so that best-fit sizing, if
				// enabled, cannot grow the rank above 48.
				txtRank.fontSize = 48;
				txtRank.resizeTextMaxSize = 48;
			}
		}
	}
}
