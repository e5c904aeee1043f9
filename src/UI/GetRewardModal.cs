/*
 * Displays received rewards in a fading modal and credits each shown reward to PlayerInfo or
 * ItemListManager as it fills its slot. OpenModal fills the slots and fades in; closing fades out
 * and only then clears isOpen, so the back key's child-modal signal acts only while the modal
 * counts as open.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.UI
{
	/// <summary>
	/// Shows the rewards just received (one slot each, as many as there are slots) under a title,
	/// and credits gold, gems and items to the local counts as the login bonus does.
	/// </summary>
	public class GetRewardModal : MonoBehaviour
	{
		[SerializeField]
		private Text txtTitle;

		/// <summary>
		/// Slot roots; itemIconList, txtRewardNameList and txtRewardNumList are indexed by the same
		/// slot number, so each needs at least as many entries as this.
		/// </summary>
		[SerializeField]
		private GameObject[] rewardItemList = new GameObject[0];

		[SerializeField]
		private ItemIcon[] itemIconList = new ItemIcon[0];

		[SerializeField]
		private Text[] txtRewardNameList = new Text[0];

		[SerializeField]
		private Text[] txtRewardNumList = new Text[0];

		[SerializeField]
		private BtnCommon btnClose;

		private bool isOpen;

		private void Start()
		{
			btnClose.OnEnableClick.Subscribe(_ => CloseModal());
			btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));
			BackButtonController.Instance.OnCloseModalChild.Subscribe(_ =>
			{
				if (!isOpen) return;
				CloseModal();
				SoundController.Instance.PlaySE(2001003);
			})
			.AddTo(this);
		}

		public void OpenModal(PossessionObject[] rewards, string title)
		{
			rewards = rewards ?? new PossessionObject[0];
			txtTitle.text = title ?? string.Empty;
			// Rewards past the slot count are neither shown nor credited; with 3 slots and 2
			// rewards, slot 3 is hidden.
			for (int i = 0; i < rewardItemList.Length; i++)
			{
				if (i >= rewards.Length)
				{
					rewardItemList[i].SetActive(false);
					continue;
				}
				var reward = rewards[i];
				itemIconList[i].SetItemIcon(reward);
				txtRewardNameList[i].text = reward.TextKey == null ? string.Empty : GlobalContainer.LocalizationManager.GetText(reward.TextKey + ".Name");
				txtRewardNumList[i].text = "x" + reward.Num;
				_credit(reward);
				rewardItemList[i].SetActive(true);
			}
			isOpen = true;
			gameObject.SetActive(true);
			TweenA.Add(gameObject, 0.1f, 1f).From(0f);
			BackButtonController.Instance.IsModalChildOpen(true);
		}

		public void CloseModal()
		{
			TweenA.Add(gameObject, 0.1f, 0f).Then(() =>
			{
				isOpen = false;
				gameObject.SetActive(false);
				BackButtonController.Instance.IsModalChildOpen(false);
			});
		}

		// Currency (category 11): ID 2 gold, IDs 3 and 4 gems. Characters (8) are not counted here.
		private void _credit(PossessionObject reward)
		{
			if (reward.Category == 11)
			{
				if (reward.ID == 2) PlayerInfo.Instance.ChangeHaveGold((int)reward.Num);
				else if (reward.ID == 3 || reward.ID == 4) PlayerInfo.Instance.ChangeHaveGem((int)reward.Num);
			}
			else if (reward.Category != 8)
			{
				// The last argument flags souls (category 4), which may unlock or evolve a
				// character in ItemListManager.
				ItemListManager.Instance.ChangeItemCount(reward.ID, (int)reward.Num, reward.Category == 4);
			}
		}
	}
}
