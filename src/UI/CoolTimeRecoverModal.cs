/*
 * A gem-paid modal that clears the arena cooldown. Open prices the next recovery from the number
 * already made, shows the current cooldown with the confirm view or shows the not-enough-gems
 * view, re-arms OK and fades in. OK sends the recovery request; on the response it updates the
 * player status, emits true on OnRecoverCoolTime and fades out. Cancel and close only fade out.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.Player;
using UniRx;
using DG.Tweening;
using Elsavio.Core.WebApi.Response.Arena;

namespace Elsavio.UI{
	public class CoolTimeRecoverModal : MonoBehaviour {
		[SerializeField]
		Text txtNeedGem;

		[SerializeField]
		Text txtCurrentCoolTime;

		[SerializeField]
		Text txtNewCoolTime;

		[SerializeField]
		Text txtRecoverTimes;

		[SerializeField]
		GameObject iconGem;

		[SerializeField]
		GameObject enoughWrapper;

		[SerializeField]
		GameObject notEnoughWrapper;

		[SerializeField]
		BtnCommon btnOK;

		[SerializeField]
		BtnCommon btnCancel;

		[SerializeField]
		BtnCommon btnClose;

		public UniRx.Subject<bool> OnRecoverCoolTime = new Subject<bool>();

		RepeatablePaymentCalculator repeatablePaymentCalculator;

		System.IDisposable okSubscription;

		/// <summary>
		/// Disposing the old subscription keeps at most one OK handler, and First() makes it fire
		/// once until the next Open re-arms it.
		/// </summary>
		void SubscribeOK() {
			if (okSubscription != null) {
				okSubscription.Dispose();
			}
			okSubscription = btnOK.OnEnableClick.First().Subscribe(_ => {
				RecoverCoolTime();
			});
		}

		void Start () {

			// First() limits OK to one paid recovery per opening, so a double tap sends
			// one request.
			SubscribeOK();

			// クールタイム回復のSE
			btnOK.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001009);
			});

			btnCancel.OnEnableClick.Subscribe(_ => {
				Close();
			});
			
			// キャンセルボタンのSE
			btnCancel.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003);
			});

			btnClose.OnEnableClick.Subscribe(_ => {
				Close();
			});

			// ×ボタンのSE
			btnClose.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003);
			});
		}

		void RecoverCoolTime()
		{
			GlobalContainer.RepositoryManager.PlayerArenaRepository.ResetCooltime()
				.Do(data => {
					// The status is refreshed before the event fires, so subscribers that read
					// PlayerInfo see the reduced gem total.
					PlayerInfo.Instance.UpdatePlayerStatus(data.PlayerStatus);
					OnRecoverCoolTime.OnNext(true);
					Close();
				})
				.Subscribe();
		}

		void Close() {
			TweenA
				.Add(this.gameObject, 0.1f, 0)
				.Then(() => this.gameObject.SetActive(false));
		}

		public void Open(ushort recoverNum, string currentCoolTime) {
			if (repeatablePaymentCalculator == null) {
				// The calculator is created once with 40 and reused for every opening.
				repeatablePaymentCalculator = new RepeatablePaymentCalculator(40);				
			}
			uint needGem = repeatablePaymentCalculator.GetPaymentNum(recoverNum);

			// When the player cannot afford it, only the price is updated, and the cooldown and
			// count texts keep their earlier values.
			if(needGem > PlayerInfo.Instance.GetPlayerStatus().TotalGem) {
				txtNeedGem.text = needGem.ToString();
				enoughWrapper.SetActive(false);
				notEnoughWrapper.SetActive(true);
			} else {
				txtNeedGem.text = needGem.ToString();
				txtCurrentCoolTime.text = currentCoolTime;
				// This shows the number of the coming recovery. For example, recoverNum 0 displays
				// 1.
				txtRecoverTimes.text = (recoverNum + 1).ToString();
				enoughWrapper.SetActive(true);
				notEnoughWrapper.SetActive(false);
			}

			// OK is re-armed here because the First() subscription from an earlier opening may
			// already have completed.
			SubscribeOK();

			this.gameObject.SetActive(true);

			TweenA
				.Add(this.gameObject, 0.1f, 1)
				.From(0);
		}
	}
}
