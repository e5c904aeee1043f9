/*
 * Shows a gem-priced confirmation for resetting a stage's battle count. Open fetches VIP bonus
 * master data on its first use. It then shows one of three layouts: reset limit reached, too few
 * gems, or affordable. Confirming sends the reset request, deducts the gems locally, publishes the
 * new reset count through OnResetBattleNum and fades the panel out. Cancel, close and the back
 * button also fade it out.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;
using Elsavio.Core.Game.Player;
using Elsavio.Player.VipLevel.Bonus;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Story;
using Elsavio.Story;

namespace Elsavio.UI
{
	public class BattleNumResetPanel: MonoBehaviour
	{

		#region Member variables

		[SerializeField] Text txtNeedGem;
		[SerializeField] Text txtRemainNum;
		[SerializeField] GameObject needGemWrapper;
		[SerializeField] GameObject enoughWrapper;
		[SerializeField] GameObject notEnoughWrapper;
		[SerializeField] GameObject notEnoughGemAlert;
		[SerializeField] GameObject notResetAnyMore;
		[SerializeField] GameObject raiseVipLevelAlert;
		[SerializeField] BtnCommon btnOK;
		[SerializeField] BtnCommon btnCancel;
		[SerializeField] BtnCommon btnClose;
		[SerializeField] GameObject processing;

		/// <summary>
		/// Emits the reset count returned by the server after each confirmed reset.
		/// </summary>
		public Subject<uint> OnResetBattleNum = new Subject<uint>();

		/// <summary>
		/// Created on the first Open that has VIP data; it turns the current reset count into a gem
		/// price.
		/// </summary>
		RepeatablePaymentCalculator repeatablePaymentCalculator;
		/// <summary>
		/// Open reads the entry at the player's VIP level and treats the last entry as the top
		/// level.
		/// </summary>
		Elsavio.Core.WebApi.Response.PlayerVipLevelBonus[] vipDataList;
		/// <summary>
		/// Both stageID and needGem are set by Open and read by ResetBattleNum, so a confirm uses
		/// the stage and price from the latest Open.
		/// </summary>
		uint stageID;
		uint needGem;
		/// <summary>
		/// Once set by a successful fetch, later Opens skip the master data request.
		/// </summary>
		bool isLoadVipInfo;

		/// <summary>
		/// True from Open until the fade-out in Close finishes; the back-button handler ignores
		/// events while it is false.
		/// </summary>
		bool isOpen;

		#endregion Member variables



		#region Mono methods

		void Start()
		{
			btnOK.OnEnableClick.Subscribe(_ => {
				ResetBattleNum();
			});

			btnOK.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001009u);
			});

			btnCancel.OnEnableClick.Subscribe(_ => {
				Close();
			});

			btnCancel.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003u);
			});

			btnClose.OnEnableClick.Subscribe(_ => {
				Close();
			});

			btnClose.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003u);
			});

			// Tied to this component's lifetime by AddTo.
			BackButtonController.Instance.OnCloseCommonParts
				.Subscribe(_ => {
					if (!isOpen)
					{
						return;
					}

					Close();
					SoundController.Instance.PlaySE(2001003u);
				})
				.AddTo(this);
		}

		#endregion Mono methods


		/// <summary>
		/// Shows the processing overlay while VIP master data loads, stores it, then calls Open
		/// again with the same arguments, which now passes the load check.
		/// </summary>
		void LoadVipInfo(uint id, uint resetNum)
		{
			var api = new Elsavio.Player.VipLevel.Bonus.WebAPIRequester();
			processing.SetActive(true);
			api.MasterData()
				.Do(vipBonusData => 
				{
					isLoadVipInfo = true;
					vipDataList = vipBonusData;

					processing.SetActive(false);
					Open(id, resetNum);
				}).Subscribe(_ => {});
		}

		/// <summary>
		/// On response it subtracts the price from the local gem total, publishes the server's
		/// reset count and closes.
		/// </summary>
		void ResetBattleNum()
		{
			processing.SetActive(true);
			Elsavio.Story.WebApiRequester.ResetBattleNum(stageID)
				.Do(res => {
					processing.SetActive(false);
					PlayerInfo.Instance.ChangeHaveGem(-(int)needGem);
					OnResetBattleNum.OnNext(res.ResetNum);

					Close();
				}).Subscribe(_ => {});

		}

		void Close()
		{
			// Fades alpha to 0 over 0.1 seconds; deactivation and clearing isOpen wait for the
			// tween to end.
			TweenA.Add(base.gameObject, 0.1f, 0f).Then(() => {
				isOpen = false;
				base.gameObject.SetActive(false);
				BackButtonController.Instance.IsCommonPartsOpen(false);
			});
		}

		public void Open(uint id, uint resetNum)
		{
			if (!isLoadVipInfo)
			{
				LoadVipInfo(id, resetNum);
				return;
			}

			if (repeatablePaymentCalculator == null)
			{
				repeatablePaymentCalculator = new RepeatablePaymentCalculator(40);
			}

			var status = PlayerInfo.Instance.GetPlayerStatus();
			var maxResetNum = vipDataList[status.VipLevel].MaxBackStoryRecoveryNum;
			this.stageID = id;
			needGem = repeatablePaymentCalculator.GetPaymentNum((ushort)resetNum);

			// Example: with a limit of 5, a resetNum of 5 lands here, while a resetNum of 3 falls
			// through and shows 2 remaining.
			if (resetNum >= maxResetNum)
			{
				// できない
				needGemWrapper.SetActive(false);
				notEnoughGemAlert.SetActive(false);
				notResetAnyMore.SetActive(true);
				enoughWrapper.SetActive(false);
				notEnoughWrapper.SetActive(true);

				// At the last VIP entry no higher level exists, so the no-more-resets message
				// stays; otherwise the player is prompted to raise the VIP level.
				if (status.VipLevel >= vipDataList.Length - 1)
				{
					notResetAnyMore.SetActive(true);
					raiseVipLevelAlert.SetActive(false);
				}
				else
				{
					notResetAnyMore.SetActive(false);
					raiseVipLevelAlert.SetActive(true);
				}
			}
			else if (needGem > status.TotalGem)
			{
				// ジェム足りない
				needGemWrapper.SetActive(true);
				txtNeedGem.text = needGem.ToString();
				notEnoughGemAlert.SetActive(true);
				notResetAnyMore.SetActive(false);
				enoughWrapper.SetActive(false);
				notEnoughWrapper.SetActive(true);
			}
			else 
			{
				// できる
				needGemWrapper.SetActive(true);
				txtNeedGem.text = needGem.ToString();
				// Only reached when resetNum is below maxResetNum, so the difference is positive.
				txtRemainNum.text = (maxResetNum - resetNum).ToString();
				enoughWrapper.SetActive(true);
				notEnoughWrapper.SetActive(false);
			}

			isOpen = true;
			base.gameObject.SetActive(true);
			TweenA.Add(base.gameObject, 0.1f, 1f).From(0f);
			BackButtonController.Instance.IsCommonPartsOpen(true);
		}
	}
}
