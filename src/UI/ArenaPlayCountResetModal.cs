/*
 * A modal for buying another arena play with gems. Open prices the next reset from the count
 * already used, shows either the confirm view or the not-enough-gems view, re-arms OK and fades
 * in. OK sends the reset request; on the response it updates the player status, emits true on
 * OnResetPlayCount and fades out. Cancel and close only fade out.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.Player;
using UniRx;
using DG.Tweening;
using Elsavio.Core.WebApi.Response.Arena;

namespace Elsavio.UI{
	public class ArenaPlayCountResetModal : MonoBehaviour {
		[SerializeField]
		Text txtNeedGem;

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

		public UniRx.Subject<bool> OnResetPlayCount = new Subject<bool>();

		RepeatablePaymentCalculator repeatablePaymentCalculator;

		System.IDisposable okSubscription;

		/// <summary>
		/// Disposing the previous subscription keeps at most one OK handler live. First() completes
		/// after one click, so OK does nothing more until it is armed again.
		/// </summary>
		void SubscribeOK() {
			if (okSubscription != null) {
				okSubscription.Dispose();
			}
			okSubscription = btnOK.OnEnableClick.First().Subscribe(_ => {
				ResetPlayCount();
			});
		}

		void Start () {
			// First() lets OK fire only once per opening, which guards against sending the
			// paid reset twice.
			SubscribeOK();

			// プレイ回数回復ボタンのSE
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
		void ResetPlayCount()
		{
			GlobalContainer.RepositoryManager.PlayerArenaRepository.ResetPlayNum()
				.Do(data => {
					// The status is updated before the event is raised, so listeners that read
					// PlayerInfo see the new gem total.
					PlayerInfo.Instance.UpdatePlayerStatus(data.PlayerStatus);
					OnResetPlayCount.OnNext(true);
					Close();
				})
				.Subscribe();
		}
		void Close() {
			TweenA
				.Add(this.gameObject, 0.1f, 0)
				.Then(() => this.gameObject.SetActive(false));
		}

		public void Open(ushort resetNum) {

			if (repeatablePaymentCalculator == null) {
				// The calculator is built once with 100 and then reused for every opening.
				repeatablePaymentCalculator = new RepeatablePaymentCalculator(100);				
			}
			uint needGem = repeatablePaymentCalculator.GetPaymentNum(resetNum);

			// When the player cannot afford the reset, only the price is written, and
			// txtRecoverTimes keeps its earlier text.
			if(needGem > PlayerInfo.Instance.GetPlayerStatus().TotalGem) {
				txtNeedGem.text = needGem.ToString();
				enoughWrapper.SetActive(false);
				notEnoughWrapper.SetActive(true);
			} else {
				txtNeedGem.text = needGem.ToString();
				// This shows the number of the coming reset, one more than resetNum. For example,
				// resetNum 2 displays 3.
				txtRecoverTimes.text = (resetNum + 1).ToString();
				enoughWrapper.SetActive(true);
				notEnoughWrapper.SetActive(false);
			}

			// OK is re-armed on every Open, so a click that First() consumed in an earlier opening
			// does not leave the button dead.
			SubscribeOK();

			this.gameObject.SetActive(true);

			TweenA
				.Add(this.gameObject, 0.1f, 1)
				.From(0);
		}
	}
}
