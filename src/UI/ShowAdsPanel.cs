/*
 * Shows a modal offer to watch a rewarded ad for stamina or coins. Init takes the reward type,
 * fills the text and image for it, wires the buttons and decides when the panel opens: when
 * stamina drops below a threshold, when gold is at or below 10000, or immediately for the button
 * and pinch coin variants. Every automatic open goes through ShowIfReady, which needs a tutorial
 * step past 32, a ready ad and the panel not already open. All subscriptions made by Init live in
 * one CompositeDisposable that is cleared on each Init and disposed when the component is
 * destroyed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
    public  class ShowAdsPanel : MonoBehaviour
    {
        /// <summary>
        /// Stamina values strictly below this open the offer: 19 triggers it, 20 does not.
        /// </summary>
        private const int kWTEStaminaTrigger = 20;

        [SerializeField] BtnCommon btnCloseAdsPanel;
        [SerializeField] BtnCommon btnWatchAds;
        [SerializeField] BtnCommon btnAdsOverlay;
		[SerializeField] Text txtPanelHeading;
		[SerializeField] Text txtPanelMessage;

        [SerializeField] Image imgReward;
        [SerializeField] Sprite[] rewardSprites;

        [SerializeField] Text rewardCountText;

        private bool isOpen;

        private readonly CompositeDisposable initSubscriptions = new CompositeDisposable();

        private void OnDestroy() {
            initSubscriptions.Dispose();
        }

        public void Init(string reward) {
            // Clearing first drops the handlers of an earlier Init, so calling Init again with
            // another reward does not stack duplicate listeners.
            initSubscriptions.Clear();

			// The reward string is captured by this closure and passed unchanged to showAds.
			btnWatchAds.OnEnableClick.Subscribe (_ => {
                UnityAdsController.Instance.showAds(reward);
				CloseAdsPanel();
			}).AddTo(initSubscriptions);

            btnWatchAds.OnPlaySE.Subscribe(_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE(2001001);
            }).AddTo(initSubscriptions);

            btnCloseAdsPanel.OnEnableClick.Subscribe(_ => 
            {
				CloseAdsPanel();
			}).AddTo(initSubscriptions);

            btnCloseAdsPanel.OnPlaySE.Subscribe(_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003);
            }).AddTo(initSubscriptions);

            btnAdsOverlay.OnPlaySE.Subscribe(_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003);
            }).AddTo(initSubscriptions);

            BackButtonController.Instance.OnCloseModalChild
                .Subscribe(_ => {
                    if (!isOpen) return;
                    CloseAdsPanel();
                    Elsavio.UI.SoundController.Instance.PlaySE(2001003);
                }).AddTo(initSubscriptions);

            updatePanel(reward);   

            // Matching here is exact, while updatePanel uses Contains; an unrecognised reward
            // string wires the buttons but never opens the panel by itself, leaving only a direct
            // OpenAdsPanel call.
            if (reward.Equals ("WatchToEarnStamina"))
            {
                PlayerInfo.Instance.OnChangedStamina.Subscribe(n =>
                {
                    if (n < kWTEStaminaTrigger)
                    {
                        ShowIfReady ();
                    }
                }).AddTo(initSubscriptions);
            }
			else if (reward.Equals ("WatchToEarnCoins_Button") || reward.Equals("WatchToEarnCoins_Pinch"))
			{
				ShowIfReady ();
			}
            else if (reward.Equals("WatchToEarnCoins")) {
                PlayerInfo.Instance.OnChangedGold.Subscribe(n => 
                {
                    // Gold of exactly 10000 still triggers the offer.
                    if (n <= 10000)
                    {
                        ShowIfReady();
                    }
                }).AddTo(initSubscriptions);
            }
        }

		private void updatePanel(string reward)
		{
			string message = string.Empty;

			// Contains lets suffixed names such as "WatchToEarnCoins_Pinch" fall into the coin
			// branch; the localized message is a format string whose {0} receives the reward
			// value.
			if (reward.Contains("WatchToEarnStamina")) {
				message = GlobalContainer.LocalizationManager.GetText ("UI.Alert.WatchToEarnStamina");
				txtPanelHeading.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.WatchToEarnStamina");
				txtPanelMessage.text = string.Format (message, UnityAdsController.Instance.GetWTEStaminaRewardValue());
                // Index 1 of rewardSprites holds the stamina image and index 0 the coin image, so
                // the array needs at least two entries.
                imgReward.sprite = rewardSprites[1];
                rewardCountText.text = UnityAdsController.Instance.GetWTEStaminaRewardValue().ToString();
			}
			else if (reward.Contains("WatchToEarnCoins"))
			{
				message = GlobalContainer.LocalizationManager.GetText ("UI.Alert.WatchToEarnCoins");
				txtPanelHeading.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.WatchToEarnCoins");
				txtPanelMessage.text = string.Format(message, UnityAdsController.Instance.GetWTECoinRewardValue());
                imgReward.sprite = rewardSprites[0];
                rewardCountText.text = UnityAdsController.Instance.GetWTECoinRewardValue().ToString();
			}
		}

        private void ShowIfReady() {
            // The isOpen check stops repeated stamina or gold changes from reopening a panel
            // already shown.
            if ((int)PlayerInfo.Instance.GetTutorialStep() > 32 &&
                UnityAdsController.Instance.isAdReady() && 
                !isOpen)
            {
                OpenAdsPanel ();
            }
        }

		public void OpenAdsPanel() {
            isOpen = true;
            gameObject.SetActive(true);
            TweenA.Add (gameObject, 0.1f, 1f).From(0f);
            BackButtonController.Instance.IsModalChildOpen(true);
		}

		public void CloseAdsPanel() {
            // isOpen stays true until the 0.1-second fade ends, so ShowIfReady will not reopen the
            // panel while it is closing.
            TweenA.Add (gameObject, 0.1f, 0f).Then( () => {
                isOpen = false;
				gameObject.SetActive(false);
                BackButtonController.Instance.IsModalChildOpen(false);
			});
		}
    }
}
