/*
 * Builds the training screen and wires its panel clicks, party editing, battle start and back
 * button. On start it fetches the training list and turns each entry into the data for the two
 * panels, their stage lists and their not-open modals. Panel 0 takes defeat-count trainings and
 * any other panel takes damage trainings. The per-panel lists are filled in panel order, so a
 * click index reads its own entry. A coroutine waits until this screen's data and the character
 * selector have both loaded, then hides the loading screen and enables the back button. The stage
 * picked in the stage info and the selected panel index stay in fields until the battle starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UniRx.Triggers;
using Elsavio.Localization;
using Elsavio.Core.Game.Training;
using Elsavio.Core.WebApi.Response.Training;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.WebApi.Response.Debug;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.UI
{
	/// <summary>
	/// トレーニング画面UIを管理するクラス.
	/// </summary>
	public class TrainingController : MonoBehaviour
	{
		/// <summary>
		/// ArrangeTrialData treats position 0 as the defeat-count panel and position 1 as the
		/// damage panel.
		/// </summary>
		[SerializeField] TrialTrainingPanel[] panelList;
		[SerializeField] TrialTrainingStageInfo stageInfo;
		[SerializeField] NotOpenModal notOpenModal;
		[SerializeField] AlertModal noChanceAlert;
		[SerializeField] Text txtDescription;

		/// <summary>
		/// Stage lists shown for panel 0 and for the other panels. A list stays empty when no
		/// training of its type is open, and then a click shows the not-open modal instead.
		/// </summary>
		List<TrialTrainingStageInfo.StageData> defeatNumTrainingStageData = new List<TrialTrainingStageInfo.StageData>();
		List<TrialTrainingStageInfo.StageData> damageTrainingStageData = new List<TrialTrainingStageInfo.StageData>();
		/// <summary>
		/// Holds one entry per panel, added in panel order by ArrangeTrialData. Entries for open
		/// panels are left as empty StageData.
		/// </summary>
		List<NotOpenModal.StageData> notOpenDataList = new List<NotOpenModal.StageData>();
		/// <summary>
		/// Stage id from the last OnEditCharacter event, passed to the training battle when it
		/// starts.
		/// </summary>
		uint stageID;
		int selectedIndex;
		/// <summary>
		/// Defeat-count display tables, indexed directly by an entry's position in the response's
		/// Trainings array, so those entries are expected at positions 0 to 3. Each inner array
		/// holds three characters with a matching scale and position.
		/// </summary>
		uint[][] defeatNumCharacterIDList = new uint[][] {
			new uint[] {638, 637, 639},
			new uint[] {601, 603, 604},
			new uint[] {651, 650, 649},
			new uint[] {645, 644, 643},
		};
		float[][] defeatNumCharacterScaleList = new float[][] {
			new float[] {34f, 34f, 34f},
			new float[] {32f, 32f, 32f},
			new float[] {34f, 34f, 34f},
			new float[] {47f, 47f, 47f},
		};
		Vector2[][] defeatNumCharacterPositionList = new Vector2[][] {
			new Vector2[] {new Vector2(0f, 20f), new Vector2(-120f, -5f), new Vector2(120f, -5f)},
			new Vector2[] {new Vector2(0f, -20f), new Vector2(-115f, -45f), new Vector2(115f, -45f)},
			new Vector2[] {new Vector2(0f, 0f), new Vector2(-110f, -40f), new Vector2(145f, -40f)},
			new Vector2[] {new Vector2(0f, 0f), new Vector2(-140f, -25f), new Vector2(135f, -25f)},
		};
		/// <summary>
		/// Damage display tables, indexed by the Trainings position minus the four defeat-count
		/// rows, so damage entries are expected at positions 4 to 7. Each row holds one character.
		/// </summary>
		uint[][] damageCharacterIDList = new uint[][] {
			new uint[] {306},
			new uint[] {414},
			new uint[] {412},
			new uint[] {413},
		};
		float[][] damageCharacterScaleList = new float[][] {
			new float[] {38f},
			new float[] {28f},
			new float[] {34f},
			new float[] {30f},
		};
		byte[][] damageCharacterSkinLevelList = new byte[][] {
			new byte[] {1},
			new byte[] {1},
			new byte[] {1},
			new byte[] {1},
		};
		Vector2[][] damageCharacterPositionList = new Vector2[][] {
			new Vector2[] {new Vector2(30f, -70f)},
			new Vector2[] {new Vector2(-16f, -100f)},
			new Vector2[] {new Vector2(0f, -110f)},
			new Vector2[] {new Vector2(-15f, -105f)},
		};

		/// <summary>
		/// Weekday whose training a panel shows when none of its type is open. It must be set
		/// before ArrangeTrialData compares against it.
		/// </summary>
		DayOfWeek nextDayOfWeek;
		bool isLoad = false;
		/// <summary>
		/// Static, so the value outlives this instance. Back navigation is ignored while it is
		/// false.
		/// </summary>
		static bool isPageLoaded;

		void Start()
		{
			// Debug builds take the weekday from the debug server time and only then request the
			// training list, so ArrangeTrialData compares against that time. Other builds use the
			// device clock.
			if (Debug.isDebugBuild)
			{
				var timeDebugRepository = new ElsavioDebug.TimeDebug.TimeDebugRepository();
				// Each chain ends in an empty Subscribe, which is what runs the requests and their
				// Do callbacks.
				timeDebugRepository
					.Get()
					.Do(res => {
						// From 05:00 on, the following day's weekday is used; before 05:00 the
						// current one is. A Tuesday at 06:00 gives Wednesday, and a Tuesday at
						// 04:30 gives Tuesday.
						nextDayOfWeek = res.DebugServerTime.Hour >= 5 ? res.DebugServerTime.AddDays(1).DayOfWeek : res.DebugServerTime.DayOfWeek;
						Elsavio.Training.WebApiRequester.List()
							.Do(trainingData => {
								ArrangeTrialData(trainingData);
								isLoad = true;
							})
							.Subscribe(_ => {});
					})
					.Subscribe(_ => {});
			}
			else
			{
				Elsavio.Training.WebApiRequester.List()
					.Do(trainingData => {
						nextDayOfWeek = DateTime.Now.Hour >= 5 ? DateTime.Today.AddDays(1).DayOfWeek : DateTime.Today.DayOfWeek;
						ArrangeTrialData(trainingData);
						isLoad = true;
					})
					.Subscribe(_ => {});
			}

			//トレーニング選択
			foreach (var panel in panelList)
			{
				panel.OnPanelClicked
					.Subscribe(index => {
						selectedIndex = index;
						// Index 0 shows the defeat-count stages and any other index the damage
						// stages. If no stages of that type exist, the panel's not-open entry is
						// shown and a sound effect plays.
						if (index == 0)
						{
							if (defeatNumTrainingStageData.Count > 0)
							{
								stageInfo.SetStageInfo(defeatNumTrainingStageData);
							}
							else
							{
								notOpenModal.SetStageInfo(notOpenDataList[index]);
								SoundController.Instance.PlaySE(2001004);
							}
						}
						else if (damageTrainingStageData.Count > 0)
						{
							stageInfo.SetStageInfo(damageTrainingStageData);
						}
						else
						{
							notOpenModal.SetStageInfo(notOpenDataList[index]);
							SoundController.Instance.PlaySE(2001004);
						}
					});

				//トレーニング挑戦回数が無くなったとき
				panel.OnNoChance
					.Subscribe(_ => {
						noChanceAlert.OnOpen(null);
					});
			}

			//部隊編成
			stageInfo.OnEditCharacter
				.Subscribe(id => {
					// The saved default party is keyed by panel index, for example
					// "DefaultTrainingBattleCharacter1" for the damage panel. This is the same key
					// that is saved on battle start.
					var characters = BattleCharacterSelect.Instance.GetDefaultCharacter("DefaultTrainingBattleCharacter" + selectedIndex);
					// Kept until OnStartBattle, which uses it as the battle's stage.
					stageID = (uint)id;
					BattleCharacterSelect.Instance.OpenPanel(false, characters, null, null, null, null, 5);
					// The panels are hidden 0.4 seconds after the selector opens, not at once.
					Observable.Timer(TimeSpan.FromSeconds(0.4f)).Subscribe (_ => {
						foreach (var panel in panelList)
						{
							panel.HidePanel();
						}
					});
				});

			//戦闘開始
			BattleCharacterSelect.Instance.OnStartBattle
				.Subscribe(data => {
					// Saving under the same key as the lookup in OnEditCharacter lets the next
					// party edit on this panel start from this party.
					BattleCharacterSelect.Instance.SaveDefaultCharacter("DefaultTrainingBattleCharacter" + selectedIndex, data.playerCharacterIDs);
					Elsavio.BattleScene.Bridge.Transition.TransitToTrainingBattle(stageID, data.playerCharacterIDs, data.mercenaryID);
				}).AddTo(this);

			// The character list is reloaded except when the screen is returning from the battle
			// scene.
			if (UILoading.Instance.GetPreviousHistory() != "BattleScene")
			{
				BattleCharacterSelect.Instance.ReloadCharacterList();
			}

			//BackButton
			BackButtonController.Instance.OnBack
				.Subscribe(_ => {
					// Main loads only once the page has finished loading. Clearing the flag stops
					// a second press from starting another load. The sound plays either way.
					if (isPageLoaded)
					{
						UILoading.Instance.LoadScene("Main");
						isPageLoaded = false;
					}
					SoundController.Instance.PlaySE(2001003);
				}).AddTo(this);

			StartCoroutine(OnLoading());
		}

		/// <summary>
		/// シーン読込ロードが終わったら
		/// </summary>
		/// <returns>The loading.</returns>
		IEnumerator OnLoading()
		{
			// Cleared first so the back button stays inactive until the wait below completes.
			isPageLoaded = false;

			// Polls once per frame until this screen's training data and the character selector
			// both report loaded.
			while (!isLoad || !BattleCharacterSelect.Instance.isLoad)
			{
				yield return new WaitForEndOfFrame();
			}

			UILoading.Instance.HideLoading();
			SoundController.Instance.PlayBGM(1004001);
			isPageLoaded = true;
		}

		/// <summary>
		/// 1.トレーニングで配信されるデータを整形する.
		/// 	* 0 -> 撃破数トレーニング
		/// 		データがないトレーニングは日毎にソートして配置されるので、一致した曜日データを使用する
		/// 	* 1	-> ダメージトレーニング
		/// 		データがないトレーニングは日毎にソートして配置されるので、一致した曜日データを使用する
		/// </summary>
		/// <param name="trainingData">トレーニングデータ.</param>
		void ArrangeTrialData(ListResponse trainingData)
		{
			// Each panel scans the whole response. Panel 0 collects DefeatingNum entries and panel
			// 1 collects Damage entries, and each adds the first weekday of every such entry to
			// openDayOfWeeks.
			for (int i = 0, max = panelList.Length; i < max; i++)
			{
				var isOpen = false;
				// When no entry matches nextDayOfWeek, the first entry of this panel's type is
				// shown.
				var todayIndex = 0;
				var panelData = new TrialTrainingPanel.PanelData();
				var notOpenData = new NotOpenModal.StageData();
				List<DayOfWeek> openDayOfWeeks = new List<DayOfWeek>();

				for (int j = 0, max2 = trainingData.Trainings.Length; j < max2; j++)
				{
					//撃破数トレーニング
					if (i == 0 && trainingData.Trainings[j].Type == TrainingType.DefeatingNum)
					{
						openDayOfWeeks.Add (trainingData.Trainings[j].OpenDayOfWeeks[0]);
						// If several entries of a type are open, the last one in the array fills
						// the panel and its stage list. The description text is overwritten by
						// every open entry, so the last open one across both panels is what stays.
						if (trainingData.Trainings[j].IsOpen)
						{
							isOpen = true;
							panelData = SetPanelData(trainingData.Trainings[j]);
							panelData.characterIDList = defeatNumCharacterIDList[j];
							panelData.characterScaleList = defeatNumCharacterScaleList[j];
							panelData.characterPositionList = defeatNumCharacterPositionList[j];
							defeatNumTrainingStageData = ArrangeTrainingStageData(trainingData.Trainings[j]);
							txtDescription.text = GlobalContainer.LocalizationManager.GetText(trainingData.Trainings[j].TextKey + ".Description");
						}
						if (nextDayOfWeek == trainingData.Trainings[j].OpenDayOfWeeks[0])
						{
							todayIndex = j;
						}
					}
					else if (i == 1 && trainingData.Trainings[j].Type == TrainingType.Damage)
					{
						openDayOfWeeks.Add (trainingData.Trainings[j].OpenDayOfWeeks[0]);
						if (trainingData.Trainings[j].IsOpen)
						{
							// For example, an open Damage entry at j = 5 reads row 5 - 4 = 1 of
							// the damage tables.
							var characterIndex = j - defeatNumCharacterIDList.Length;
							isOpen = true;
							panelData = SetPanelData(trainingData.Trainings[j]);
							panelData.characterIDList = damageCharacterIDList[characterIndex];
							panelData.characterScaleList = damageCharacterScaleList[characterIndex];
							panelData.characterSkinLevelList = damageCharacterSkinLevelList[characterIndex];
							panelData.characterPositionList = damageCharacterPositionList[characterIndex];
							damageTrainingStageData = ArrangeTrainingStageData(trainingData.Trainings[j]);
							txtDescription.text = GlobalContainer.LocalizationManager.GetText(trainingData.Trainings[j].TextKey + ".Description");
						}
						// The second test lets the first Damage entry replace todayIndex while it
						// still points into the defeat-count range. With eight entries, j = 4 sets
						// it to 4, and a later entry on nextDayOfWeek, such as j = 6, replaces it,
						// giving damage row 2.
						if (nextDayOfWeek == trainingData.Trainings[j].OpenDayOfWeeks[0] || todayIndex < defeatNumCharacterIDList.Length)
						{
							todayIndex = j;
						}
					}
				}
				// With nothing open, the panel shows the todayIndex entry as closed, and the
				// not-open modal data is built from that same entry.
				if (!isOpen)
				{
					panelData = SetPanelData(trainingData.Trainings[todayIndex]);
					notOpenData = SetNotOpenData(trainingData.Trainings[todayIndex]);

					if (i == 0)
					{
						panelData.characterIDList = defeatNumCharacterIDList[todayIndex];
						panelData.characterScaleList = defeatNumCharacterScaleList[todayIndex];
						panelData.characterPositionList = defeatNumCharacterPositionList[todayIndex];
					}
					else
					{
						var characterIndex = todayIndex - defeatNumCharacterIDList.Length;
						panelData.characterIDList = damageCharacterIDList[characterIndex];
						panelData.characterScaleList = damageCharacterScaleList[characterIndex];
						panelData.characterSkinLevelList = damageCharacterSkinLevelList[characterIndex];
						panelData.characterPositionList = damageCharacterPositionList[characterIndex];
					}
				}

				// Both the panel and the modal get every weekday of the panel's type, whichever
				// entry is shown.
				panelData.OpenDayOfWeeks = openDayOfWeeks.ToArray ();
				notOpenData.OpenDayOfWeeks = openDayOfWeeks.ToArray ();
				panelList[i].SetPanel(panelData);
				// Added for open panels too, which keeps the list aligned with panel indices.
				notOpenDataList.Add(notOpenData);
			}
		}

		/// <summary>
		/// 2.バトルで使用するデータを整形
		/// 	敵キャラは 最大5キャラ敵キャラにセットされるようにする
		/// 		* 0 -> 撃破数トレーニング
		/// 		* 1	-> ダメージトレーニング
		/// </summary>
		/// <returns>The training stage data.</returns>
		/// <param name="trainingData">Training data.</param>
		List<TrialTrainingStageInfo.StageData> ArrangeTrainingStageData(Elsavio.Core.WebApi.Response.Training.Training trainingData)
		{
			// Builds one StageData per stage of the training, in the response's stage order.
			var trialStageData = new List<TrialTrainingStageInfo.StageData>();

			for (int i = 0, max = trainingData.Stages.Length; i < max; i++)
			{
				var stageInfo = trainingData.Stages[i];
				var stageData = new TrialTrainingStageInfo.StageData();
				var trialEnemyCPUCharacters = new List<BattleCharacter>();
				var possessionObjects = new List<PossessionObject>();

				stageData.StageID = stageInfo.ID;
				stageData.Name = trainingData.TextKey;
				stageData.Level = stageInfo.Level;
				stageData.NecessaryPlayerLevel = stageInfo.NecessaryPlayerLevel;
				stageData.IsOpen = stageInfo.IsOpen;
				stageData.NecessaryPlayerLevel = stageInfo.NecessaryPlayerLevel;
				stageData.Score = (int)stageInfo.Score;
				stageData.CharacterExpCoefficient = stageInfo.CharacterExpCoefficient;
				stageData.GoldCoefficient = stageInfo.GoldCoefficient;

				// At most five enemies are taken from the front of CharacterIDs, each at the
				// stage's required player level with promotion and evolution level 1. For example,
				// seven ids give the first five.
				for (int j = 0, max2 = Mathf.Min(5, stageInfo.CharacterIDs.Length); j < max2; j++)
				{
					var testCha = new BattleCharacter();
					testCha.CharacterID = stageInfo.CharacterIDs[j];
					testCha.Level = stageInfo.NecessaryPlayerLevel;
					testCha.PromotionLevel = 1;
					testCha.EvolutionLevel = 1;
					trialEnemyCPUCharacters.Add(testCha);
				}

				//ドロップ情報
				if (trainingData.Type == TrainingType.DefeatingNum)
				{
					// Defeat-count trainings list every drug and other types list every exchange
					// cash gift, each with the player's current count. The description heading
					// follows the same split.
					var drugs = GlobalContainer.MasterManager.ItemMaster.GetDrugs ();
					foreach (var drug in drugs)
					{
						var possessionObject = new PossessionObject ();
						possessionObject.TextKey = drug.TextKey;
						possessionObject.ID = drug.ID;
						possessionObject.Category = 5;
						possessionObject.PossessingNum = ItemListManager.Instance.GetItemCount (drug.ID);
						possessionObjects.Add (possessionObject);
					}
					stageData.Description = GlobalContainer.LocalizationManager.GetText("UI.Heading.MaxDefeatNum");
				}
				else
				{
					var exchangeCashGifts = GlobalContainer.MasterManager.ItemMaster.GetExchangeCashGifts ();
					foreach (var exchangeCashGift in exchangeCashGifts)
					{
						var possessionObject = new PossessionObject();
						possessionObject.TextKey = exchangeCashGift.TextKey;
						possessionObject.ID = exchangeCashGift.ID;
						possessionObject.Category = 5;
						possessionObject.PossessingNum = ItemListManager.Instance.GetItemCount (exchangeCashGift.ID);
						possessionObjects.Add(possessionObject);
					}
					stageData.Description = GlobalContainer.LocalizationManager.GetText("UI.Heading.MaxDamage");
				}

				stageData.EnemyList = trialEnemyCPUCharacters.ToArray();
				stageData.ItemList = possessionObjects.ToArray ();

				trialStageData.Add(stageData);
			}

			return trialStageData;
		}

		/// <summary>
		/// Elsavio.Core.WebApi.Response.Training.Trainingデータをパネルのデータに整形
		/// </summary>
		/// <returns>The panel data.</returns>
		/// <param name="trainingData">Training data.</param>
		TrialTrainingPanel.PanelData SetPanelData(Elsavio.Core.WebApi.Response.Training.Training trainingData)
		{
			// MaxBattleNum is fixed at 2, and a missing ReopenedAt becomes 0. The character
			// display fields are left for the caller to fill.
			var panelData = new TrialTrainingPanel.PanelData();
			panelData.Name = trainingData.TextKey;
			panelData.IsOpen = trainingData.IsOpen;
			panelData.BattleNum = trainingData.BattleNum;
			panelData.MaxBattleNum = 2;
			panelData.ReopenedAt = trainingData.ReopenedAt.HasValue ? (uint)trainingData.ReopenedAt : 0;
			return panelData;
		}

		/// <summary>
		/// Elsavio.Core.WebApi.Response.Training.Trainingデータをモーダルのデータに整形
		/// </summary>
		/// <returns>The not open data.</returns>
		/// <param name="trainingData">Training data.</param>
		NotOpenModal.StageData SetNotOpenData(Elsavio.Core.WebApi.Response.Training.Training trainingData)
		{
			var notOpenData = new NotOpenModal.StageData();
			notOpenData.Title = trainingData.TextKey;
			// Defeat-count trainings get the defeat-count alert text, and every other type gets
			// the max-damage text.
			if (trainingData.Type == TrainingType.DefeatingNum)
			{
				notOpenData.Description = GlobalContainer.LocalizationManager.GetText("UI.Alert.DefeatNumStage");
			}
			else
			{
				notOpenData.Description = GlobalContainer.LocalizationManager.GetText("UI.Alert.MaxDamageStage");
			}
			return notOpenData;
		}
	}
}
