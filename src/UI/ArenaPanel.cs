/*
 * Renders one arena player as a clickable panel. SetInfo picks the highest-level deck character,
 * derives its skin step from its evolution level and master data, sums every deck character's
 * score, and starts an asynchronous load of that character's UI model. CreateCharacter places the
 * loaded model under characterContainer and drops results from superseded loads by comparing
 * version numbers. ShowPanel rebuilds the model if its skeleton data asset is gone, and it reveals
 * the panel only after SetInfo has run.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Core.WebApi.Response.Master;
using UniRx;
using Elsavio.Game;
using Elsavio.Core.Game.Character;

namespace Elsavio.UI{
	public class ArenaPanel : BtnCommon {

		[SerializeField]
		private Text txtName;
		[SerializeField]
		private Text txtLevel;
		[SerializeField]
		private Text txtRank;
		[SerializeField]
		private Text txtTotalScore;
		[SerializeField]
		private GameObject characterContainer;

		private GameObject character;
		private SkeletonAnimation skeletonAnimation;
		private uint characterID;
		private byte skinLevel;
		private uint orderInLayer;
		private bool isSetData = false;
		/// <summary>
		/// This is the uniform scale of the model, and it also scales the vertical offset taken
		/// from UI_CHARACTER_POSITION_MAP.
		/// </summary>
		private int charaSize = 25;
		/// <summary>
		/// This counter is incremented by each CreateCharacter call, and a load that finishes with
		/// an older number is ignored.
		/// </summary>
		private int loadVersion = 0;

		private void CreateCharacter() {
			// Loading is asynchronous; only the most recent request instantiates a model, so an
			// overlapping SetInfo leaves no earlier instance behind.
			int version = ++loadVersion;
			GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterID, "UICharacter")
				.Do(c => { 
					if(version != loadVersion) {
						return;
					}
					if(character != null) {
						Destroy(character);
					}
					character = Instantiate(c);	
					skeletonAnimation = character.GetComponent<SkeletonAnimation>();	

					character.GetComponent<MeshRenderer>().sortingOrder = 1;
					character.transform.SetParent(characterContainer.transform);
					character.transform.localScale = new Vector2(charaSize, charaSize);
					character.transform.localPosition = new Vector3(0, 0, orderInLayer);
					// Only negative map entries move the model down. For example, an entry of -70
					// with charaSize 25 gives y = -70 * 25 / 35 = -50.
					if(Constant.UI_CHARACTER_POSITION_MAP.ContainsKey(characterID) && Constant.UI_CHARACTER_POSITION_MAP[characterID] < 0) {
						character.transform.localPosition = new Vector3(0, Constant.UI_CHARACTER_POSITION_MAP[characterID] * charaSize / 35f, orderInLayer);
					}
					// The skin name is "step" followed by the skin level, so level 2 selects
					// "step2". Resetting slots to the setup pose makes the new skin's attachments
					// show.
					skeletonAnimation.skeleton.SetSkin("step" + skinLevel);
					skeletonAnimation.skeleton.SetSlotsToSetupPose();		
				})
				.Subscribe();
		}

		public void SetInfo(PlayerArena data) {
			// DeckCharacters must not be empty, because Aggregate without a seed throws. On equal
			// levels, b is kept, so the last of the tied characters wins. For example, levels 30,
			// 40, 40 select the third character.
			var battleCharacterMaxLevel = data.DeckCharacters
				.Aggregate((a, b) => {
					return a.Level <= b.Level ? b : a;
				});

			uint characterID_ = battleCharacterMaxLevel.CharacterID;
			Elsavio.Core.WebApi.Response.Master.Character masterCharacter = GlobalContainer.MasterManager.CharacterMaster.Get(characterID_);
			bool isDeca = new CharacterTagSet(masterCharacter.TagFlags).IsDeca;
			int totalScore = 0;
			characterID = characterID_;
			skinLevel = new Elsavio.Core.Game.Character.Skin(battleCharacterMaxLevel.EvolutionLevel, isDeca).GetSkinLevel();
			orderInLayer = masterCharacter.OrderInLayer;
			foreach (BattleCharacter status in data.DeckCharacters) {
				Game.CharacterStatus charaStatus = new Game.CharacterStatus(status, GlobalContainer.MasterManager.CharacterMaster.Get(status.CharacterID));
				totalScore += (int)charaStatus.Score;
			}
						
			// The old model is removed at once, while the new one only appears when its load
			// completes.
			if(character != null) {
				Destroy(character);
			}
			CreateCharacter();
			txtName.text = data.Name.ToString();
			txtRank.text = data.Rank.ToString();
			// The "#,0" format groups digits and shows 0 for zero, so 12345 becomes "12,345" under
			// a culture that uses commas. The trailing \r is part of the text.
			txtTotalScore.text = string.Format("{0:#,0}\r", totalScore);
			txtLevel.text = data.Level.ToString();
			isSetData = true;
		}

		public void HidePanel() {
			this.gameObject.SetActive(false);	
		}

		public void ShowPanel() {
			// The null check on skeletonAnimation means nothing is rebuilt before a model has
			// loaded at least once.
			if(skeletonAnimation != null && skeletonAnimation.skeletonDataAsset == null) {
				Destroy(character);
				CreateCharacter();
			}
			if(isSetData) {
				this.gameObject.SetActive(true);	
			}
		}
	}
}
