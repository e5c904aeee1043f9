/*
 * Controls a share button whose visibility follows the cooldown that ShareAndEarnPanel writes;
 * clicking the button opens that panel, and sharing from the panel hides the button. None of this
 * takes effect until Init is called.
 */
using System;
using Uween;
using UniRx;
using UnityEngine;
using Elsavio.UI;
using Elsavio.Player;
using Fenvanor_UI = fenvanor;

namespace Elsavio.UI
{
    public class ShareController : MonoBehaviour
    {
        [SerializeField] BtnCommon btnShare;
        [SerializeField] ShareAndEarnPanel shareAndEarnPanel;

        public void Init() {
            shareAndEarnPanel.OnShare.Subscribe ( _ => {
                btnShare.gameObject.SetActive(false);
            });

            // With no stored key the button keeps its scene state. Example: the saved end is
            // now+24h; 10 hours later the difference is about +14h, so the button stays hidden;
            // after 25 hours it is -1h and the button shows.
            if(PlayerPrefs.HasKey("Cooldown"))
            {
                DateTime time = System.DateTime.Now;
                Int64 binary = Convert.ToInt64(PlayerPrefs.GetString("Cooldown"));
                TimeSpan cooldown_time = DateTime.FromBinary(binary).Subtract(time);

                if(cooldown_time.TotalSeconds < 0.0f){
                    btnShare.gameObject.SetActive(true);
                }
                else {
                    btnShare.gameObject.SetActive(false);
                }
            }

            btnShare.OnEnableClick.Subscribe (_ => {
                shareTextMessageOnWhatsApp ();
            });
            btnShare.OnPlaySE.Subscribe (_ => 
            {
                Elsavio.UI.SoundController.Instance.PlaySE (2001001);
            });
        }

        /// <summary>
        /// Activates this object and opens the panel rather than sharing directly; the share itself
        /// happens from the panel's own button.
        /// </summary>
        private void shareTextMessageOnWhatsApp() {
            gameObject.SetActive (true);
            shareAndEarnPanel.OpenShareAndEarnPanel ();
        }
    }
}
