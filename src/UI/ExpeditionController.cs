/*
 * Drives the expedition map: Start wires every stage, treasure, reset, battle-start and back
 * handler, then Expedition/Get fills the map through SetExpedition. playerExpedition holds the
 * latest server state and is replaced by the Get, Reset and treasure-reward answers. stageID
 * carries the tapped stage to the battle-start handler, so a stage tap must come before the
 * party's start. The loading screen hides only once both this scene's data and PlayerInfo have
 * loaded.
 */
using System.Collections;
using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.Core.Game.Expedition;
using Elsavio.Core.WebApi.Response.Expedition;

namespace Elsavio.UI
{
	/// <summary>
	/// The Expedition scene's root: its stages, one BtnExpeditionStage and one BtnExpeditionTreasure
	/// a stage in the answer's order, a stage's start, a treasure's reward and the reset.
	/// </summary>
	public class ExpeditionController : MonoBehaviour
	{
		[SerializeField] BtnExpeditionStage[] btnStageList;
		[SerializeField] BtnExpeditionTreasure[] btnTreasureList;
		[SerializeField] BtnCommon btnReset;
		[SerializeField] GetRewardModal getRewardModal;
		[SerializeField] AlertModal cannotResetAlert;

		PlayerExpedition playerExpedition;
		uint stageID;
		bool isLoad;
		bool isPageLoaded;

		void Start()
		{
			foreach (var stage in btnStageList)
			{
				// The value the button reports is used as an index into playerExpedition.Stages,
				// so each button's id must equal its place in btnStageList.
				stage.OnEnableClick.Subscribe(index => {
					stageID = playerExpedition.Stages[index].ID;
					BattleCharacterSelect.Instance.OpenPanel(false, BattleCharacterSelect.Instance.GetDefaultCharacter(SaveKeys.DefaultExpeditionBattleCharacter));
				});
				stage.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			}
			foreach (var treasure in btnTreasureList)
			{
				treasure.OnEnableClick.Subscribe(index => {
					// The same index picks both the stage and the treasure button, so treasure ids
					// must match the order of Stages and btnTreasureList alike.
					Elsavio.Expedition.WebApiRequester.ReceiveReward(playerExpedition.Stages[index].ID).Subscribe(res => {
						btnTreasureList[index].OpenTreasure();
						playerExpedition = res.PlayerExpedition;
						PlayerInfo.Instance.ChangeHaveGold((int)res.RewardGold);
						getRewardModal.OpenModal(res.Rewards, GlobalContainer.LocalizationManager.GetText("Game.GameContent.Expedition"));
					});
				});
				treasure.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			}
			// The party's start sends Expedition/Start, then leaves for the stage's battle.
			BattleCharacterSelect.Instance.OnStartBattle.Subscribe(data => {
				BattleCharacterSelect.Instance.SaveDefaultCharacter(SaveKeys.DefaultExpeditionBattleCharacter, data.playerCharacterIDs);
				Elsavio.Expedition.WebApiRequester.Start(stageID).Subscribe(_ => Elsavio.BattleScene.Bridge.Transition.TransitToExpeditionBattle(stageID, data.playerCharacterIDs, data.mercenaryID));
			}).AddTo(this);
			// Returning from a battle keeps the current character list; arriving from any other
			// scene reloads it.
			if (UILoading.Instance.GetPreviousHistory() != "BattleScene") {
				BattleCharacterSelect.Instance.ReloadCharacterList();
			}
			btnReset.OnEnableClick.Subscribe(_ => {
				Elsavio.Expedition.WebApiRequester.Reset().Subscribe(res => {
					// When the server refuses the reset, the alert shows and the map stays as it
					// was.
					if (res.Error != null && res.Error.CannotReset) {
						cannotResetAlert.OnOpen();
						return;
					}
					SetExpedition(res.PlayerExpedition);
				});
			});
			btnReset.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

			Elsavio.Expedition.WebApiRequester.Get().Subscribe(res => {
				SetExpedition(res.PlayerExpedition);
				isLoad = true;
			});

			BackButtonController.Instance.OnBack.Subscribe(_ => {
				// A back press before both loads finish only plays the sound; clearing the flag
				// keeps a second press from loading Main twice.
				if (isPageLoaded) {
					UILoading.Instance.LoadScene("Main");
					isPageLoaded = false;
				}
				SoundController.Instance.PlaySE(2001003);
			}).AddTo(this);

			StartCoroutine(OnLoading());
		}

		IEnumerator OnLoading()
		{
			while (!isLoad || !PlayerInfo.Instance.isLoad) {
				yield return new WaitForEndOfFrame();
			}
			UILoading.Instance.HideLoading();
			isPageLoaded = true;
		}

		/// <summary>
		/// The cleared stages and the next one show, the later ones are hidden; only the next takes a
		/// tap. A closed treasure shakes and takes a tap while the reward can be received (assumed).
		/// </summary>
		void SetExpedition(PlayerExpedition expedition)
		{
			playerExpedition = expedition;
			var clearStep = expedition.ClearStep ?? 0;
			for (int i = 0; i < btnStageList.Length; i++)
			{
				var stage = i < expedition.Stages.Length ? expedition.Stages[i] : null;
				// With ClearStep 2, steps 1 and 2 show as cleared and untappable, step 3 shows and
				// takes a tap, and step 4 onward is hidden; a null ClearStep counts as 0, so only
				// step 1 shows.
				if (stage == null || stage.Step > clearStep + 1) {
					btnStageList[i].HideButton();
					btnTreasureList[i].SetTreasureState(TreasureState.NotOpen);
					continue;
				}
				var isClear = stage.Step <= clearStep;
				btnStageList[i].SetStage(stage, isClear);
				btnStageList[i].SetEnable(!isClear);
				btnStageList[i].ShowButton();
				btnTreasureList[i].SetTreasureState(stage.TreasureState);
				btnTreasureList[i].SetEnable(false);
				if (expedition.CanReceiveReward && new[] { TreasureState.GoldClose, TreasureState.SilverClose, TreasureState.BronzeClose }.Contains(stage.TreasureState)) {
					btnTreasureList[i].StartShake();
				}
			}
		}
	}
}
