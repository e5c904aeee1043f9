/*
 * Shows a confirmation panel for unlocking a soul with gems. OpenUnlock looks up the soul's
 * character name, fills in the price and icon, fades the panel in and marks a child modal as open.
 * OK compares the stored price with the player's gems, then either opens the not-enough-gem alert
 * or deducts the gems and publishes the item on OnUnlockSoul. Cancel and the back button both go
 * through CloseUnlock.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;
using Elsavio;
using Elsavio.UI;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.UI
{
	public class ShopUnlockSoul : MonoBehaviour
	{
		[SerializeField] Text txtCharacterName;
		[SerializeField] Text txtPrice;
		[SerializeField] ItemIcon imgUnlockSoul;

		[SerializeField] BtnCommon btnOK;
		[SerializeField] BtnCommon btnCancel;
		[SerializeField] AlertModal alertNotEnoughGem;

		/// <summary>
		/// Fires only after the gem check passes and the price has been deducted.
		/// </summary>
		public Subject<ShopItem.ShopItemData> OnUnlockSoul = new Subject<ShopItem.ShopItemData> ();

		ShopItem.ShopItemData itemData;
		ushort unlockPrice;

		/// <summary>
		/// Set by OpenUnlock; cleared only when the fade-out finishes.
		/// </summary>
		bool isOpen;
		
		void Start ()
		{
			btnOK.OnEnableClick.Subscribe (_ => {
				if (unlockPrice > PlayerInfo.Instance.HaveGem) {
					alertNotEnoughGem.OnOpen(null);
				} else {
					// The ushort is promoted to int before negation, so a price of 300 passes
					// -300.
					PlayerInfo.Instance.ChangeHaveGem (-unlockPrice);
					OnUnlockSoul.OnNext (itemData);
				}
			});
			btnOK.OnPlaySE.Subscribe (_ => {
				// Repeats the click handler's check so the sound matches the outcome.
				if (unlockPrice > PlayerInfo.Instance.HaveGem) {
					SoundController.Instance.PlaySE (2001004u);
				} else {
					SoundController.Instance.PlaySE (2001005u);
				}
			});
			btnCancel.OnEnableClick.Subscribe(_ => {
				CloseUnlock ();
			});
			btnCancel.OnPlaySE.Subscribe(_ =>{
				SoundController.Instance.PlaySE (2001003u);
			});

			BackButtonController.Instance.OnCloseModalChild.Subscribe (_ => {
				// The back-button event is shared, so it is ignored unless this panel is open.
				if (!isOpen)
					return;

				CloseUnlock ();
				SoundController.Instance.PlaySE (2001003u);
			}).AddTo (this);
		}

		public void OpenUnlock(ShopItem.ShopItemData data,ushort price)
		{
			var masterManager = GlobalContainer.MasterManager;
			var localizationManager = GlobalContainer.LocalizationManager;

			var Ingamesoul = masterManager.ItemMaster.GetSoul (data.Merchandise.MerchandisePossessionObject.ID);
			var soulCharacter = masterManager.CharacterMaster.Get (Ingamesoul.CharacterID);

			itemData = data;
			unlockPrice = price;

			txtCharacterName.text = localizationManager.GetText (soulCharacter.TextKey + ".Name");
			txtPrice.text = price.ToString ();
			imgUnlockSoul.SetItemIcon (data.Merchandise.MerchandisePossessionObject);

			isOpen = true;
			gameObject.SetActive (true);
			TweenA.Add (gameObject, 0.1f, 1f).From (0f);

			BackButtonController.Instance.IsModalChildOpen (true);
		}

		public void CloseUnlock()
		{
			alertNotEnoughGem.ResetTween ();
			
			// The flag, deactivation and back-button state change only after the 0.1s fade
			// completes.
			TweenA.Add(gameObject,0.1f,0f).Then(()=>{
				isOpen = false;
				gameObject.SetActive (false);
				BackButtonController.Instance.IsModalChildOpen(false);
			});
		}
	}
}
