/*
 * Drives a modal share panel: pressing its share button logs an analytics event, stores a cooldown
 * ending 24 hours from now, hands off to the service manager's WhatsApp share and fades the panel
 * out. The close button, the overlay and the back-button signal also fade it out, each with a
 * click sound. Open and close keep the isOpen flag and the BackButtonController's modal-child
 * state in step, so the back button closes the panel only while it is shown.
 */
using UniRx;
using Uween;
using UnityEngine;

using Fenvanor_UI = fenvanor;

namespace Elsavio.UI
{
    public class ShareAndEarnPanel : MonoBehaviour
    {
        [SerializeField] BtnCommon btnCloseSharePanel;
        [SerializeField] BtnCommon btnShareAndEarn;
        [SerializeField] BtnCommon btnShareAndEarnOverlay;
        private bool isOpen;


        /// <summary>
        /// Exposes the share button's click stream, so outside listeners react to the same click
        /// that the handler in Start processes.
        /// </summary>
        public IObservable<int> OnShare {
            get { return btnShareAndEarn.OnEnableClick.AsObservable (); }
            set { }
        }

        void Start()
        {
            btnShareAndEarn.OnEnableClick.Subscribe(_ =>
                                                    {
                fenvanor.ServiceManager.Instance.Analytics.viralPanelUserInput("watsapp", true);

                // The cooldown end is stored as DateTime.ToBinary text under "Cooldown";
                // ShareController parses it back with FromBinary to decide whether its share
                // button is shown.
                System.DateTime time = System.DateTime.Now.AddHours(24.0f);
                string time_binary = time.ToBinary().ToString();
                PlayerPrefs.SetString("Cooldown",time_binary);
                PlayerPrefs.Save();

                ShareMessageOnWhatsapp();
				CloseSharePanel();
            });
            btnShareAndEarn.OnPlaySE.Subscribe(_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE(2001001);
            });
            btnCloseSharePanel.OnEnableClick.Subscribe(_ =>
                                                   {
				CloseSharePanel();
            });

            btnCloseSharePanel.OnPlaySE.Subscribe(_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003);
            });

            btnShareAndEarnOverlay.OnEnableClick.Subscribe(_ => {
                CloseSharePanel();
            });

            btnShareAndEarnOverlay.OnPlaySE.Subscribe(_ => {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003);
            });
            
            BackButtonController.Instance.OnCloseModalChild
                .Subscribe(_ => {
                    // The back-button stream fires for any modal child, so this flag stops the
                    // panel from closing or playing a sound when it is not open.
                    if (!isOpen) return;
                    CloseSharePanel();
                    Elsavio.UI.SoundController.Instance.PlaySE(2001003);
                }).AddTo(this);
        }

		public void OpenShareAndEarnPanel() {
            isOpen = true;
            gameObject.SetActive(true);
            // Fades alpha from 0 to 1 over 0.1 seconds; the object is activated first so the tween
            // has something visible to animate.
            TweenA.Add (gameObject, 0.1f, 1f).From(0f);
            BackButtonController.Instance.IsModalChildOpen(true);
		}

		public void CloseSharePanel() {
            // isOpen is cleared and the object deactivated only after the 0.1-second fade
            // finishes, so during the fade the panel still counts as open.
            TweenA.Add (gameObject, 0.1f, 0f).Then( () => {
                isOpen = false;
				gameObject.SetActive(false);
                BackButtonController.Instance.IsModalChildOpen(false);
			});
		}

        private void ShareMessageOnWhatsapp() {
            fenvanor.ServiceManager.Instance.ShareTextMessageOnWhatsApp ();
        }
    }
}
