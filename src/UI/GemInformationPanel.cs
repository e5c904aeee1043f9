/*
 * Modal showing the player's paid and free gem counts, read from PlayerInfo each time it opens.
 * Either close button or the back button fades it out, hides it and reports the modal as closed.
 * Opening sets the flag, fills the texts, fades in and reports the modal as open.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI
{
    public class GemInformationPanel : MonoBehaviour
    {
        [SerializeField]
        Text txtPaidGem;

        [SerializeField]
        Text txtFreeGem;

        [SerializeField]
        BtnCommon btnCloseGemInformation;

        [SerializeField]
        BtnCommon btnCloseGemInformationOverlay;

        private bool isOpen;

        private void Start()
        {
            btnCloseGemInformation.OnEnableClick.Subscribe(_ => CloseGemInformationPanel());
            btnCloseGemInformation.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            btnCloseGemInformationOverlay.OnEnableClick.Subscribe(_ => CloseGemInformationPanel());
            btnCloseGemInformationOverlay.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            // Only acts while open; AddTo drops the subscription when this component is destroyed.
            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ => 
            {
                if (!isOpen) return;

                CloseGemInformationPanel();

                SoundController.Instance.PlaySE(2001003);
            })
            .AddTo(this);
        }

        private void CloseGemInformationPanel()
        {
            TweenA.Add(this.gameObject, 0.1f, 0)
                .Then(() => 
                {
                    isOpen = false;
                    this.gameObject.SetActive(false);

                    BackButtonController.Instance.IsModalChildOpen(false);
                });
        }

        public void OpenGemInformationPanel()
        {
            isOpen = true;

            // The values are taken once, at open time, and are not refreshed while the panel is
            // shown.
            txtPaidGem.text = PlayerInfo.Instance.GetPlayerStatus().PaidGem.ToString();
            txtFreeGem.text = PlayerInfo.Instance.GetPlayerStatus().FreeGem.ToString();

            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1)
                .From(0);

            BackButtonController.Instance.IsModalChildOpen(true);
        }
    }
}
