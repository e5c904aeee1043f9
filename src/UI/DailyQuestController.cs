using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Uween;
using Elsavio.Core.Game.Quest;

namespace Elsavio.UI
{
	/// <summary>
	/// The daily-quest list of the home screen: asks the server's list when the page starts, builds
	/// one DailyQuestPanel a quest not yet received, and claims a cleared quest's reward on its tap.
	/// OnLoadDailyQuest reports the number of quests ready to claim ("clear") and which attention
	/// mark the button shows ("attentionType": 0 to 2, or 3 for none).
	/// </summary>
	public class DailyQuestController : MonoBehaviour
	{
		[SerializeField]
		private GameObject panel;

		[SerializeField]
		private GameObject dailyQuestPanelWrapper;

		[SerializeField]
		private DailyQuestPanel dailyQuestPanelPref;

		[SerializeField]
		private GetRewardModal getRewardModal;

		[SerializeField]
		private BtnCommon btnClose;

		[SerializeField]
		private GameObject processing;

		public Subject<Dictionary<string, int>> OnLoadDailyQuest = new Subject<Dictionary<string, int>>();

		private List<Core.WebApi.Response.Quest.Quest> questList = new List<Core.WebApi.Response.Quest.Quest>();

		private bool isOpen;

		private void Start()
		{
			btnClose.OnEnableClick.Subscribe(_ => CloseDailyQuest());
			btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

			BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
			{
				if (!isOpen) return;
				CloseDailyQuest();
				SoundController.Instance.PlaySE(2001003);
			})
			.AddTo(this);

			Elsavio.Quest.WebApiRequester.List().Do(res =>
			{
				// The answer may come after the home scene was left.
				if (this == null) return;
				foreach (var quest in res.Quests.Where(q => !q.HasAlreadyReceivedReward).OrderBy(q => q.OrderPriority))
				{
					AddQuest(quest);
				}
				ReportState();
			}).Subscribe(_ => { });
		}

		private void AddQuest(Core.WebApi.Response.Quest.Quest quest)
		{
			questList.Add(quest);
			var newPanel = Instantiate(dailyQuestPanelPref);
			newPanel.transform.SetParent(dailyQuestPanelWrapper.transform);
			newPanel.transform.localScale = Vector3.one;
			newPanel.SetQuestInfo(quest);
			newPanel.CheckClearState();
			newPanel.OnQuestComplete.Subscribe(_ => ReceiveReward(quest));
		}

		private void ReceiveReward(Core.WebApi.Response.Quest.Quest quest)
		{
			processing.SetActive(true);
			Elsavio.Quest.WebApiRequester.ReceiveReward(quest.ID).Do(res =>
			{
				processing.SetActive(false);
				questList.Remove(quest);
				var received = res.Quest ?? quest;
				getRewardModal.OpenModal(received.PossessionObjects, GlobalContainer.LocalizationManager.GetText(received.TextKey + ".Name"));
				PlayerInfo.Instance.UpdatePlayerExp(res.AddPlayerExpResult);
				// A quest may be followed by the next one of its kind.
				if (res.NewQuest != null && !res.NewQuest.HasAlreadyReceivedReward)
				{
					AddQuest(res.NewQuest);
				}
				ReportState();
			}).Subscribe(_ => { });
		}

		/// <summary>
		/// Which mark the button shows is assumed (the tree holds no rule): 0 when a timed stamina
		/// recovery can be received, 1 a timed BP recovery, 2 another cleared quest, 3 none.
		/// </summary>
		private void ReportState()
		{
			var cleared = questList.Where(q => q.CanReceiveReward).Select(q => (TriggerID)q.TriggerID).ToList();
			int attentionType = 3;
			if (cleared.Any(id => id >= TriggerID.TimedStaminaRecoverMorning && id <= TriggerID.TimedStaminaRecoverNight2))
			{
				attentionType = 0;
			}
			else if (cleared.Any(id => id >= TriggerID.TimedBPRecoveryMorning && id <= TriggerID.TimedBPRecoveryNight2))
			{
				attentionType = 1;
			}
			else if (cleared.Count > 0)
			{
				attentionType = 2;
			}
			OnLoadDailyQuest.OnNext(new Dictionary<string, int> {
				{ "clear", cleared.Count },
				{ "attentionType", attentionType }
			});
		}

		public void OpenDailyQuest()
		{
			isOpen = true;
			panel.SetActive(true);
			TweenA.Add(panel, 0.1f, 1f).From(0f);
			BackButtonController.Instance.IsModalOpen(true);
		}

		private void CloseDailyQuest()
		{
			TweenA.Add(panel, 0.1f, 0f).Then(() =>
			{
				isOpen = false;
				panel.SetActive(false);
				BackButtonController.Instance.IsModalOpen(false);
			});
		}
	}
}
