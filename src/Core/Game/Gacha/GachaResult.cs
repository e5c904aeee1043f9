using Elsavio.Core.WebApi.Response.Gacha;
using Elsavio.UI;
using UniRx;
using UnityEngine;

namespace Elsavio.Core.Game.Gacha
{
	/// <summary>
	/// The result screen of a draw: one card a drawn possession. "Again" reports the gacha type to
	/// draw once more, "close" ends the draw.
	/// </summary>
	public class GachaResult : MonoBehaviour
	{
		/// <summary>
		/// Needs as many cards as the largest draw has results (10).
		/// </summary>
		[SerializeField]
		private GachaResultItem[] resultItemList;
		[SerializeField]
		private BtnCommon btnGachaAgain;
		[SerializeField]
		private BtnCommon btnClose;
		/// <summary>
		/// The caption of a revealed item card, shown while the card is held.
		/// </summary>
		[SerializeField]
		private CaptionItem captionItem;

		public Subject<int> OnGachaAgain = new Subject<int>();
		public Subject<bool> OnEndGacha = new Subject<bool>();

		private GachaController.GachaType gachaType;

		private void Start()
		{
			btnGachaAgain.OnEnableClick.Subscribe(_ => {
				gameObject.SetActive(false);
				OnGachaAgain.OnNext((int)gachaType);
			});
			btnGachaAgain.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
			btnClose.OnEnableClick.Subscribe(_ => {
				// The draw turned the back key off; closing the result turns it on again.
				BackButtonController.Instance.IsEnable(true);
				gameObject.SetActive(false);
				OnEndGacha.OnNext(true);
			});
			btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003u));
			// A card that got or evolved a character hides the result while its modal shows; the
			// result comes back when the modal closes. A revealed card shows its caption while held.
			foreach (var item in resultItemList) {
				var card = item;
				card.OnSetActiveResult.Subscribe(isActive => gameObject.SetActive(isActive)).AddTo(this);
				card.OnEndEffect.Subscribe(_ => card.EnableTouch()).AddTo(this);
				card.OnTouch.Subscribe(info => captionItem.ShowCaption(info, card.transform.position)).AddTo(this);
				card.OnRelease.Subscribe(_ => captionItem.HideCaption()).AddTo(this);
			}
			ItemListManager.Instance.OnGetCharacter
				.Subscribe(modal => modal.OnCloseGetCharacterModal.Subscribe(_ => gameObject.SetActive(true))).AddTo(this);
			ItemListManager.Instance.OnEvolutionCharacter
				.Subscribe(modal => modal.OnCloseEvolutionCharacterModal.Subscribe(_ => gameObject.SetActive(true))).AddTo(this);
		}

		public void SetGachaResult(LotResponse res, bool isNormal, GachaController.GachaType type)
		{
			gachaType = type;
			gameObject.SetActive(true);
			var results = res.LotPossessionObjects;
			for (var i = 0; i < resultItemList.Length; i++) {
				var isShown = i < results.Length;
				resultItemList[i].gameObject.SetActive(isShown);
				if (isShown) {
					resultItemList[i].SetResult(results[i], isNormal, false);
					resultItemList[i].StartInitialAnimation(0.1f * i);
				}
			}
		}
	}
}
