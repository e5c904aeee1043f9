/*
 * Shows the result of automatic selling, which includes the gold and soul coin totals, one row per
 * sold object and the player's updated gold. The panel opens with a 0.1-second fade-in and a
 * sound. Both close buttons play the same sound and fade it out before deactivating it.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.UI
{
	public class SellItemPanel : MonoBehaviour
	{
		[SerializeField]
		private Text txtGoldNum;

		[SerializeField]
		private Text txtSoulCoinNum;

		[SerializeField]
		private GameObject goldWrapper;

		[SerializeField]
		private GameObject soulCoinWrapper;

		[SerializeField]
		private GameObject sellItemWrapper;

		[SerializeField]
		private SellItem sellItemPref;

		[SerializeField]
		private BtnCommon btnClose;

		[SerializeField]
		private BtnCommon btnCloseOverlay;

		private void Start()
		{
			btnClose.OnEnableClick.Subscribe (_ => { 
				CloseSellPanel();
			});

			btnClose.OnPlaySE.Subscribe (_ => { 
				SoundController.Instance.PlaySE (2001003u);
			});


			btnCloseOverlay.OnEnableClick.Subscribe (_ => { 
				CloseSellPanel();
			});

			btnCloseOverlay.OnPlaySE.Subscribe (_ => { 
				SoundController.Instance.PlaySE (2001003u);
			});
		}

		private void CloseSellPanel()
		{
			// The object is deactivated only after the fade to alpha 0 completes.
			TweenA.Add (gameObject, 0.1f, 0f).Then (() => {		gameObject.SetActive(false);	});
		}

		public void SetSellPanel(SellAutomaticallyResponse data)
		{
			// "#,0" groups thousands and prints zero as "0", so 12345 becomes "12,345". A carriage
			// return is appended to the text.
			txtGoldNum.text = string.Format ("{0:#,0}\r", data.Gold);

			txtSoulCoinNum.text = string.Format ("{0:#,0}\r", data.SoulPoint);

			// Each currency row is hidden when its amount is zero.
			goldWrapper.SetActive (data.Gold != 0);

			soulCoinWrapper.SetActive (data.SoulPoint != 0);

			foreach (var item in data.SoldObjects) {
				var sellItem = Instantiate (sellItemPref);
				// SetParent keeps the world transform by default, so the local scale is reset to 1
				// afterwards.
				sellItem.transform.SetParent (sellItemWrapper.transform);
				sellItem.transform.localScale = new Vector3 (1f, 1f, 1f);
				sellItem.SetSellItem (item);
			}

			// The sold gold is cast to int and passed to the player's gold.
			PlayerInfo.Instance.ChangeHaveGold ((int)data.Gold);
		}

		public void OpenSellPanel()
		{
			gameObject.SetActive (true);
			// Starting from alpha 0 makes every open fade in from fully transparent.
			TweenA.Add (gameObject, 0.1f, 1f).From (0f);
			SoundController.Instance.PlaySE (2001008u);
		}
	}
}
