/*
 * Drives one story chapter panel. SetChapterPanelInfo fills the title, chapter number, normal and
 * elite episode pieces and achievement totals from a ChapterData, then picks the starting tab.
 * Start wires up the tab buttons, the episode pieces and the intro-story button, and passes each
 * episode tap on through OnSelectEpisode as a dictionary with "Episode" and "IsNormal" keys. All
 * locked episodes share one open-condition panel: a touch places and shows it, a release hides it,
 * and its text is built from that piece's lock data. The intro story starts from its button or
 * from CheckGoToOpeningBattle, which needs chapterData to be set first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Elsavio.Core.WebApi.Response.Master;
using UniRx;
using DG.Tweening;

using Elsavio;
using Elsavio.UI;
using Elsavio.Localization;

using Elsavio.BattleScene.Bridge;
using BridgeTransition = Elsavio.BattleScene.Bridge.Transition;
using Flaggs.Cache;

namespace Elsavio.UI
{
	public class StoryChapterPanel : MonoBehaviour {

		[SerializeField]
		Text txtTitle;			// 章タイトル
		[SerializeField]
		Text txtChapterNumber;	// 章ナンバー
		[SerializeField]
		BtnCommon btnOpenStory;	// 導入ストーリー

		[SerializeField]
		BtnCommon[] tabCategoryList;			// カテゴリータブ
		[SerializeField]
		GameObject[] categoryWrapperList;	// カテゴリーWrapper

		[SerializeField]
		StoryEpisodePiece[] normalEpisodeList;	// 通常エピソード一覧
		[SerializeField]
		StoryEpisodePiece[] eliteEpisodeList;	// ハードエピソード一覧

		[SerializeField]
		Text txtNormalAchievement;		// 通常達成値テキスト
		[SerializeField]
		Text txtNormalMaxAchievement;	// 通常達成値の最大値テキスト
		[SerializeField]
		Text txtEliteAchievement;		// ハード達成値テキスト
		[SerializeField]
		Text txtEliteMaxAchievement;		// ハード達成値の最大値テキスト
		[SerializeField]
		GameObject openConditionPanel;
		[SerializeField]
		Text txtOpenConditionEpisode;
		[SerializeField]
		Text txtOpenConditionTitle;
		[SerializeField]
		Text txtOpenConditionCharacter;
		[SerializeField]
		GameObject noOpenAlert;
		[SerializeField]
		Text txtNecessaryPlayerLevel;



		// イベント詳細表示イベント.
		public Subject<Dictionary<string, int>> OnSelectEpisode = new Subject<Dictionary<string, int>>();

		/// <summary>
		/// Null until SetChapterPanelInfo runs, and both SetOpenConditionPanel and
		/// CheckGoToOpeningBattle read it.
		/// </summary>
		StoryController.ChapterData chapterData;			// 章情報
		/// <summary>
		/// Running total that SetChapterPanelInfo adds each episode's value to; that method does
		/// not reset it first.
		/// </summary>
		private uint currentNormalAchievement = 0;		// 現在の通常時の達成値
		private uint currentEliteAchievement = 0;		// 現在のハード時の達成値
		private uint fixedBattleID;						// 導入ストーリー用fixedBattleID

		// 開放条件パネルが表示されているか.
		private bool isShowOpenCondition = false;

		// 初期処理.
		void Start(){
			// タブ切り替えタップ処理.
			foreach (BtnCommon btn in tabCategoryList) {
				// The value each tab emits is used as the index into both tabCategoryList and
				// categoryWrapperList.
				btn.OnEnableClick.Subscribe(SwitchTab);
				btn.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			}

			// 通常エピソードタップ処理.
			foreach (StoryEpisodePiece btn in normalEpisodeList) {
				btn.OnSelectEpisode.Subscribe(index => {
					// Pieces from the normal list send 0 under "IsNormal", and the elite loop
					// below sends 1, so subscribers must read the value exactly as stored.
					var result = new Dictionary<string, int>(){{"Episode", index},{"IsNormal", (int)0}};
					OnSelectEpisode.OnNext(result);
				});

				// 鍵付きエピソードタップ処理.
				btn.OnShowOpenCondition.Subscribe(data => {
					SetOpenConditionPanel(data);
				});

				// 鍵付エピソードをタップした際の開放条件パネル表示/非表示処理.
				btn.OnTouchLock.Subscribe(pos => {
					// The one flag is shared by every locked piece in both lists, so while the
					// panel is shown a second touch cannot move it; only a release clears the
					// flag.
					if(isShowOpenCondition) return;
					isShowOpenCondition = true;
					ShowOpenConditionPanel(pos);
				});
				btn.OnReleaseLock.Subscribe(_ => {
					isShowOpenCondition = false;
					openConditionPanel.SetActive(false);
				});
			}

			// ハードエピソードタップ処理.
			foreach (StoryEpisodePiece btn in eliteEpisodeList) {
				btn.OnSelectEpisode.Subscribe(index => {
					var result = new Dictionary<string, int>(){{"Episode", index},{"IsNormal", (int)1}};
					OnSelectEpisode.OnNext(result);
				});

				// 鍵付きエピソードタップ処理.
				btn.OnShowOpenCondition.Subscribe(data => {
					SetOpenConditionPanel(data);
				});

				// 鍵付エピソードをタップした際の開放条件パネル表示/非表示処理.
				btn.OnTouchLock.Subscribe(pos => {
					if(isShowOpenCondition) return;
					isShowOpenCondition = true;
					ShowOpenConditionPanel(pos);
				});
				btn.OnReleaseLock.Subscribe(_ => {
					isShowOpenCondition = false;
					openConditionPanel.SetActive(false);
				});
			}

			// 導入ストーリータップ処理.
			btnOpenStory.OnEnableClick.Subscribe(_ => {
				GoToOpeningBattle();
			});
			btnOpenStory.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001005));
		}

		// 開放条件パネルの情報を設定.
		private void SetOpenConditionPanel(Dictionary<string,uint[]> data){
			LocalizationManager localizationManager = GlobalContainer.LocalizationManager;

			// All three keys are read directly, so the dictionary must hold each of them, and
			// forceLock must have at least one element.
			uint[] lockInfoEpisodes = data["episodes"];
			uint[] lockInfoCharacters = data["characters"];
			uint[] lockInfoForceLock = data["forceLock"];

			string buffEpisode = string.Empty;
			string buffCharacter = string.Empty;
			// 章開放中.
			if(lockInfoForceLock[0] == 1){
				// Only the title text is null-checked; the other open-condition texts must be
				// assigned.
				if(txtOpenConditionTitle != null) {
					txtOpenConditionTitle.text = "New Chapter";
				}
				txtOpenConditionEpisode.text = "Coming Soon...";
				txtOpenConditionCharacter.gameObject.SetActive(false);
				return;
				// 条件にエピソードが含まれているか確認.
			}else if(lockInfoEpisodes != null && lockInfoEpisodes.Length > 0){
				// Each lock ID is looked up in this chapter's episodes and written in lock-list
				// order. An ID with no match adds nothing. For example, IDs whose TotalNo values
				// are 3 and 5 give the prefix, 3 and the suffix, then "/", the prefix, 5 and the
				// suffix, followed by the clear text.
				for(int i = 0; i < lockInfoEpisodes.Length; i++) {
					foreach(StoryController.EpisodeData episodeData in chapterData.EpisodeDataList) {
						if(lockInfoEpisodes[i] == episodeData.ID) {
							if(i == 0) {
								buffEpisode += localizationManager.GetText ("UI.Suffix.BeforeEpisodeNumber") + episodeData.TotalNo + localizationManager.GetText("UI.Suffix.AfterEpisodeNumber");
							} else {
								buffEpisode += "/" + localizationManager.GetText("UI.Suffix.BeforeEpisodeNumber") + episodeData.TotalNo + localizationManager.GetText("UI.Suffix.AfterEpisodeNumber");
							}
							break;
						}
					}
				}
				txtOpenConditionEpisode.text = buffEpisode + localizationManager.GetText ("UI.Noun.Clear");
				txtOpenConditionEpisode.gameObject.SetActive (true);
			}else{
				txtOpenConditionEpisode.gameObject.SetActive (false);
			}

			// 条件にキャラクターが含まれているか確認.
			if(lockInfoCharacters != null && lockInfoCharacters.Length > 0) {
				for(int i = 0; i < lockInfoCharacters.Length; i++) {
					// Character names come from the master record's TextKey with ".Name" added.
					var characterData = GlobalContainer.MasterManager.CharacterMaster.Get(lockInfoCharacters[i]);
					if(i == 0) {
						buffCharacter += localizationManager.GetText (characterData.TextKey + ".Name");	
					} else {
						buffCharacter += "/" + localizationManager.GetText(characterData.TextKey + ".Name");
					}
				}
				txtOpenConditionCharacter.text = buffCharacter + localizationManager.GetText("UI.Noun.GetCharacter");
				txtOpenConditionCharacter.gameObject.SetActive(true);
			}else{
				txtOpenConditionCharacter.gameObject.SetActive(false);
			}
		}

		// 開放条件を表示する.
		private void ShowOpenConditionPanel(Vector2 position){
			// The panel is lifted by half the aspect ratio in world units. A 1920x1080 screen
			// gives an aspect of about 1.78, so the panel sits about 0.89 above the touch, and z =
			// -1.
			var aspect = (float)Screen.width / (float)Screen.height;
			openConditionPanel.transform.position = new Vector3(position.x, position.y + 0.5f * aspect, -1);
			openConditionPanel.SetActive(true);
		}
		// タブ切り替え.
		// Parameter 0 : 章通常Pnl, 1 : 章エリートPnl.
		void SwitchTab(int index){
			// Exactly one tab is selected and only its wrapper is shown, so both arrays must be
			// the same length.
			for (int i = 0, len = tabCategoryList.Length; i < len; i++) {
				bool enable = index == i;
				tabCategoryList[i].SetSelect(enable);
				categoryWrapperList [i].SetActive(enable);
			}
		}

		// 導入ストーリーへ移動する.
		private void GoToOpeningBattle(){
			// The BGM is stopped and the saved chapter and episode queries are cleared before the
			// fixed battle starts.
			SoundController.Instance.StopBGM();
			// NOTE: 導入ストーリーから帰ってくるとオブジェクトが壊れるので（LoopScrollProvider）、マニュアルで消しておく
			UILoading.Instance.RemoveQuery ("SelectedChapter");
			UILoading.Instance.RemoveQuery ("SelectedEpisode");
			Transition.TransitToFixedBattle (fixedBattleID);
		}

		// Noramlかつ初回プレイの場合、導入ストーリーへ移動する.
		public void CheckGoToOpeningBattle(){
			// Chapter index 0 is skipped. The key holds the chapter index, e.g.
			// "IsShowOpeningMovie2", and it is set before the transition, so the intro runs only
			// on the first visit to each chapter.
			if(chapterData.Index > 0 && chapterData.IsOpenNormal && PlayerPrefs.GetInt("IsShowOpeningMovie" + chapterData.Index) < 1){
				PlayerPrefs.SetInt("IsShowOpeningMovie" + chapterData.Index, 1);
				GoToOpeningBattle();
			}
		}

		// 章情報をセットする.
		public void SetChapterPanelInfo(StoryController.ChapterData data){
			chapterData = data;
			fixedBattleID = data.FixedBattleID;
			txtTitle.text = data.Name;
			// The index starts at zero, so it is shown plus one.
			txtChapterNumber.text = (data.Index + 1).ToString();

			// Eliteが解放されていない場合は切り替えボタンをOFFにしておく.
			if(!data.IsOpenElite) {
				// Tab 1 is the elite tab, the same one that SwitchTab(1) opens below.
				tabCategoryList[1].SetEnable(false);
			}

			// エピソードセット.
			int min = Mathf.Min(normalEpisodeList.Length, data.EpisodeDataList.Length);
			// The loop stops at the shorter of the normal pieces and the episode data.
			// eliteEpisodeList uses the same i, so it needs at least that many entries.
			for(int i = 0, len = min; i < len; i++) {

				// NOTE: 一時的な値上げ中 Part 1/2
				if (data.ID == 2) {
					// For chapter ID 2, the pieces at positions 6 and 8 are force-locked before
					// they are filled in.
					if (new int[] {6,8}.Contains (i)) {
						normalEpisodeList[i].SetForceLock (true);
					}
				}
				// エピソード情報をセット.
				normalEpisodeList[i].SetEpisodePiece(data.EpisodeDataList[i],true);
				currentNormalAchievement += data.EpisodeDataList[i].NormalAchievement;

				// 章春期解放済みの場合、ハードセット
				if(data.IsOpenElite){
					eliteEpisodeList[i].SetEpisodePiece(data.EpisodeDataList[i],false);
					currentEliteAchievement += data.EpisodeDataList[i].EliteAchievement;
				}
			}

			// 達成値をセット.
			txtNormalAchievement.text = currentNormalAchievement.ToString();
			txtEliteAchievement.text  = currentEliteAchievement.ToString();

			// Noramlモードへ遷移した際に、Eliteが解放されていた場合はEliteを表示.
			if(data.IsOpenElite && UILoading.Instance.GetQuery("WorldType") == (int)StoryController.DifficultWorldType.DifficultWorldElite) {
				SwitchTab(1);
			} else {
				SwitchTab(0);
			}

			// When normal is not open, the alert shows the required player level. This method
			// never hides the alert again.
			if(!data.IsOpenNormal){
				txtNecessaryPlayerLevel.text = data.NecessaryPlayerLevel.ToString();
				noOpenAlert.SetActive(true);
			}
		}

	}
}
