/*
 * Builds the trial screen. On start it fetches the trial list, and for each panel index i it
 * stores trial i, its not-open modal data, its character tag set, its panel data and its stage
 * list in parallel lists, so a click index reads all of them. A click shows the trial's stages
 * when it is open and its not-open modal otherwise. Party editing passes the trial's tag set to
 * the character selector, and battle start moves to the trial battle with the stored stage. A
 * coroutine waits for the trial data and the character selector before hiding the loading screen
 * and enabling the back button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UniRx.Triggers;
using Elsavio.Localization;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Trial;
using Elsavio.Core.WebApi.Response.Battle;

namespace Elsavio.UI
{
	/// <summary>
	/// トライアル画面UIを管理するクラス.
	/// </summary>
	public class TrialController : MonoBehaviour
	{
		[SerializeField] TrialTrainingPanel[] panelList;
		[SerializeField] TrialTrainingStageInfo stageInfo;
		[SerializeField] NotOpenModal notOpenModal;
		[SerializeField] AlertModal noChanceAlert;

		/// <summary>
		/// These four lists hold one entry per panel, appended in panel order in Start.
		/// </summary>
		List<Elsavio.Core.WebApi.Response.Trial.Trial> trialDataList = new List<Elsavio.Core.WebApi.Response.Trial.Trial>();
		List<List<TrialTrainingStageInfo.StageData>> stageDataList = new List<List<TrialTrainingStageInfo.StageData>>();
		List<NotOpenModal.StageData> notOpenDataList = new List<NotOpenModal.StageData>();
		List<CharacterTagSet> tagFlagsList = new List<CharacterTagSet>();
		uint stageID;
		int selectedIndex;

		/// <summary>
		/// Display tables indexed by panel index, with one character per trial panel. There are
		/// four entries, one per panel.
		/// </summary>
		private uint[] trialCharacterIDList = new uint[] {
			210,
			206,
			213,
			201,
		};
		float[] trialCharacterScaleList = new float[] {
			27f,
			28f,
			30f,
			33f,
		};
		byte[] trialCharacterSkinLevelList = new byte[] {
			3,
			2,
			2,
			3,
		};

		Vector2[] trialCharacterPositionList = new Vector2[] {
			new Vector2(0f, -65f),
			new Vector2(0f, -65f),
			new Vector2(0f, -90f),
			new Vector2(0f, -75f),
		};
		bool isLoad = false;
		/// <summary>
		/// Static, so it outlives this instance. Back navigation is ignored while it is false.
		/// </summary>
		static bool isPageLoaded;

		void Start()
		{
			Elsavio.Trial.WebApiRequester.List().Do (trialData => {
				// Reads Trials[i] for every panel, so the response needs at least as many trials
				// as there are panels. Each trial is appended to every parallel list in the same
				// iteration.
				for (int i = 0, max = panelList.Length; i < max; i++)
				{
					trialDataList.Add(trialData.Trials[i]);
					SetNotOpenData (trialData.Trials [i]);
					// A null or empty TagFlags string stores null, which is later passed to
					// OpenPanel as the tag argument.
					if (String.IsNullOrEmpty (trialData.Trials[i].TagFlags))
					{
						tagFlagsList.Add (null);
					}
					else
					{
						tagFlagsList.Add (new CharacterTagSet (trialData.Trials[i].TagFlags));
					}
					panelList [i].SetPanel (SetPanelData (trialData.Trials [i], i));
					ArrangeTrainingStageData (trialData.Trials[i]);
				}
				isLoad = true;
			}).Subscribe (_ => {});

			//モードを選ぶ
			foreach (var panel in panelList)
			{
				panel.OnPanelClicked
					.Subscribe(index => {
						selectedIndex = index;
						// The open state comes from the stored trial rather than from the panel.
						if (trialDataList[index].IsOpen)
						{
							stageInfo.SetStageInfo(stageDataList[index]);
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
						noChanceAlert.OnOpen (null);
					});
			}

			//部隊編成
			stageInfo.OnEditCharacter
				.Subscribe(id => {
					// Default parties are keyed per panel, for example
					// "DefaultTrialBattleCharacter2". This matches the key saved on battle start.
					var characters = BattleCharacterSelect.Instance.GetDefaultCharacter("DefaultTrialBattleCharacter" + selectedIndex);
					stageID = (uint)id;
					BattleCharacterSelect.Instance.OpenPanel(false, characters, null, null, null, tagFlagsList[selectedIndex], 5);
					Observable.Timer(TimeSpan.FromSeconds(0.4f)).Subscribe (_ => {
						foreach (var panel in panelList)
						{
							panel.HidePanel();
						}
					});
				});

			BattleCharacterSelect.Instance.OnStartBattle
				.Subscribe(data => {
					// Saving under the lookup key lets the next edit on this panel start with this
					// party. stageID comes from the last OnEditCharacter event.
					BattleCharacterSelect.Instance.SaveDefaultCharacter("DefaultTrialBattleCharacter" + selectedIndex, data.playerCharacterIDs);
					Elsavio.BattleScene.Bridge.Transition.TransitToTrialBattle(stageID, data.playerCharacterIDs, data.mercenaryID);
				}).AddTo(this);

			if (UILoading.Instance.GetPreviousHistory() != "BattleScene")
			{
				BattleCharacterSelect.Instance.ReloadCharacterList();
			}

			//BackButton
			BackButtonController.Instance.OnBack
				.Subscribe(_ => {
					// Main loads only after the page has finished loading. Clearing the flag stops
					// repeated presses from starting another load.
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
			isPageLoaded = false;

			// Polls once per frame until the trial data and the character selector have both
			// loaded.
			while (!isLoad || !BattleCharacterSelect.Instance.isLoad)
			{
				yield return new WaitForEndOfFrame();
			}

			UILoading.Instance.HideLoading();
			SoundController.Instance.PlayBGM(1004008);
			isPageLoaded = true;
		}

		/// <summary>
		/// 1.トライアルで配信されるデータを整形する
		/// 2.バトルで使用するデータを整形
		/// 	敵キャラは 最大5キャラ敵キャラにセットされるようにする
		/// </summary>
		/// <param name="trialData">Trial data.</param>
		void ArrangeTrainingStageData(Elsavio.Core.WebApi.Response.Trial.Trial trialData)
		{
			// Appends one stage list for this trial to stageDataList, so it must be called once
			// per panel, in panel order.
			var local = GlobalContainer.LocalizationManager;
			var trialStageData = new List<TrialTrainingStageInfo.StageData>();

			for (int i = 0, max = trialData.Stages.Length; i < max; i++)
			{
				var stageData = trialData.Stages[i];
				var stageInfoData = new TrialTrainingStageInfo.StageData();
				var trialEnemyCPUCharacters = new List<BattleCharacter>();
				var enemyCPUCharacterNum = stageData.EnemyCpuCharacters.Length;

				stageInfoData.StageID = stageData.ID;
				stageInfoData.Name = trialData.TextKey;
				stageInfoData.Level = stageData.Level;
				stageInfoData.IsOpen = stageData.IsOpen;
				// The drop list is taken as-is from the response's DroppableRewards.
				stageInfoData.ItemList = stageData.DroppableRewards;

				// Enemies are read from the end of the array backwards, up to five. With seven
				// enemies, j = 0 reads index 6 and j = 4 reads index 2, so the last five appear in
				// reverse order.
				for (int j = 0, max2 = Mathf.Min(5, enemyCPUCharacterNum); j < max2; j++)
				{
					var testCha = new BattleCharacter();
					testCha.CharacterID = stageData.EnemyCpuCharacters[enemyCPUCharacterNum - j - 1].CharacterID;
					testCha.Level = stageData.EnemyCpuCharacters[enemyCPUCharacterNum - j - 1].Level;
					testCha.PromotionLevel = stageData.EnemyCpuCharacters[enemyCPUCharacterNum - j - 1].PromotionLevel;
					testCha.EvolutionLevel = stageData.EnemyCpuCharacters[enemyCPUCharacterNum - j - 1].EvolutionLevel;
					trialEnemyCPUCharacters.Add(testCha);
				}
				stageInfoData.EnemyList = trialEnemyCPUCharacters.ToArray();

				// Trial IDs 1, 2 and 3 each pick their own alert text, and any other ID gets the
				// last one. SetNotOpenData uses the same mapping, so change both together.
				if (trialData.ID == 1)
				{
					stageInfoData.Description = local.GetText("UI.Alert.DisablePhysicalStage");
				}
				else if (trialData.ID == 2)
				{
					stageInfoData.Description = local.GetText("UI.Alert.DisableMagicStage");
				}
				else if (trialData.ID == 3) {
					stageInfoData.Description = local.GetText("UI.Alert.OnlyDemonAndHamStage");
				}
				else
				{
					stageInfoData.Description = local.GetText("UI.Alert.OnlyHumanAndHamStage");
				}
				trialStageData.Add(stageInfoData);
			}
			stageDataList.Add(trialStageData);
		}

		/// <summary>
		/// Elsavio.Core.WebApi.Response.Trial.Trialデータをパネルのデータに整形
		/// </summary>
		/// <returns>The panel data.</returns>
		/// <param name="trialData">Trial data.</param>
		TrialTrainingPanel.PanelData SetPanelData(Elsavio.Core.WebApi.Response.Trial.Trial trialData, int index)
		{
			var panelData = new TrialTrainingPanel.PanelData();
			panelData.Name = trialData.TextKey;
			panelData.OpenDayOfWeeks = trialData.OpenDayOfWeeks;
			panelData.IsOpen = trialData.IsOpen;
			panelData.BattleNum = trialData.BattleNum;
			// MaxBattleNum is fixed at 5 for trials.
			panelData.MaxBattleNum = 5;
			panelData.ReopenedAt = trialData.ReopenedAt.HasValue ? (uint)trialData.ReopenedAt : 0;
			// Each display array holds the single table entry at the panel index.
			panelData.characterIDList = new uint[] { trialCharacterIDList[index] };
			panelData.characterScaleList = new float[] { trialCharacterScaleList[index] };
			panelData.characterSkinLevelList = new byte[] { trialCharacterSkinLevelList[index] };
			panelData.characterPositionList = new Vector2 [] { trialCharacterPositionList[index] };
			return panelData;
		}

		/// <summary>
		/// Elsavio.Core.WebApi.Response.Trial.Trialデータをモーダルのデータに整形
		/// </summary>
		/// <returns>The not open data.</returns>
		/// <param name="trialData">Trial data.</param>
		void SetNotOpenData(Elsavio.Core.WebApi.Response.Trial.Trial trialData)
		{
			// Adds to notOpenDataList instead of returning, so call order decides which panel the
			// entry belongs to.
			var local = GlobalContainer.LocalizationManager;
			var notOpenData = new NotOpenModal.StageData();
			notOpenData.Title = trialData.TextKey;

			if (trialData.ID == 1)
			{
				notOpenData.Description = local.GetText("UI.Alert.DisablePhysicalStage");
			}
			else if (trialData.ID == 2)
			{
				notOpenData.Description = local.GetText("UI.Alert.DisableMagicStage");
			}
			else if (trialData.ID == 3) {
				notOpenData.Description = local.GetText("UI.Alert.OnlyDemonAndHamStage");
			}
			else
			{
				notOpenData.Description = local.GetText("UI.Alert.OnlyHumanAndHamStage");
			}
			
			notOpenData.OpenDayOfWeeks = trialData.OpenDayOfWeeks;
			notOpenDataList.Add(notOpenData);
		}
	}
}
