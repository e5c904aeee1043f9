/*
 * Shows a confirmation modal for restoring BP by spending mini BP recovery items. Open works out
 * how many items are needed to reach the requested BP and fills the before/after labels. If too
 * few items are held, it opens the player's other BP recovery modal instead. Confirming sends the
 * item count to the web API and applies the response locally; cancel and the shared back button
 * just fade the modal out.
 */
using Elsavio.Core.WebApi.Response.Players;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
	public class BPRecoverByItemModal : MonoBehaviour
	{
		[SerializeField]
		private ItemIcon iconBPRecoverItem;

		[SerializeField]
		private Text txtUseNum;

		[SerializeField]
		private Text txtCurrentHaveNum;

		[SerializeField]
		private Text txtAfterHaveNum;

		[SerializeField]
		private Text txtCurrentBP;

		[SerializeField]
		private Text txtAfterBP;

		[SerializeField]
		private BtnCommon btnOK;

		[SerializeField]
		private BtnCommon btnCancel;

		[SerializeField]
		private GameObject processing;

		private Elsavio.Player.WebApiRequester webAPIRequester;

		/// <summary>
		/// Items to spend, one per missing BP point; set by Open and read by RecoverBP for both the
		/// request and the local decrement.
		/// </summary>
		private ushort useItemNum;

		/// <summary>
		/// Set when the modal is shown and cleared only after the fade-out finishes, so the back
		/// button handler ignores presses once the modal has closed.
		/// </summary>
		private bool isOpen;

		private uint recoverItemID;

		private void Start()
		{
			recoverItemID = GlobalContainer.MasterManager.ItemMaster.GetMiniBPRecoveryItem().ID;
			webAPIRequester = new Elsavio.Player.WebApiRequester();
			iconBPRecoverItem.SetItemIconByID(recoverItemID, 4u, false);
			btnOK.OnEnableClick.Subscribe(delegate
			{
				RecoverBP();
			});
			btnOK.OnPlaySE.Subscribe(delegate
			{
				SoundController.Instance.PlaySE(2001009u);
			});
			btnCancel.OnEnableClick.Subscribe(delegate
			{
				Close();
			});
			btnCancel.OnPlaySE.Subscribe(delegate
			{
				SoundController.Instance.PlaySE(2001003u);
			});
			BackButtonController.Instance.OnCloseCommonParts.Subscribe(delegate
			{
				if (isOpen)
				{
					Close();
					SoundController.Instance.PlaySE(2001003u);
				}
			}).AddTo(this);
		}

		private void RecoverBP()
		{
			processing.SetActive(true);
			webAPIRequester.RecoverBPMini(useItemNum).Do(delegate(RecoverBPMiniResponse data)
			{
				processing.SetActive(false);
				// Subtracts the spent items locally so the count matches the server without
				// reloading the item list.
				ItemListManager.Instance.ChangeItemCount(recoverItemID, -useItemNum, false);
				PlayerInfo.Instance.UpdatePlayerStatus(data.PlayerStatus);
				Close();
			}).Subscribe(delegate
			{
			});
		}

		private void Close()
		{
			TweenA.Add(base.gameObject, 0.1f, 0f).Then(delegate
			{
				isOpen = false;
				base.gameObject.SetActive(false);
				BackButtonController.Instance.IsCommonPartsOpen(false);
			});
		}

		public void Open(int targetBP)
		{
			uint itemID = GlobalContainer.MasterManager.ItemMaster.GetMiniBPRecoveryItem().ID;
			uint itemCount = ItemListManager.Instance.GetItemCount(itemID);
			ushort currentBP = PlayerInfo.Instance.CurrentBP;
			// One item per BP point: a targetBP of 5 with a currentBP of 2 gives 3 items, so with
			// 10 held the labels read 10 and 7.
			useItemNum = (ushort)(targetBP - currentBP);
			if (itemCount < useItemNum)
			{
				PlayerInfo.Instance.OpenBPRecoverModal();
				return;
			}
			txtUseNum.text = "x" + useItemNum;
			txtCurrentHaveNum.text = itemCount.ToString();
			txtAfterHaveNum.text = (itemCount - useItemNum).ToString();
			txtCurrentBP.text = currentBP.ToString();
			txtAfterBP.text = targetBP.ToString();
			isOpen = true;
			base.gameObject.SetActive(true);
			TweenA.Add(base.gameObject, 0.1f, 1f).From(0f);
			BackButtonController.Instance.IsCommonPartsOpen(true);
		}
	}
}
