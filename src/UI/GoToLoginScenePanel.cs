/*
 * Confirmation dialog: OK loads the "Login" scene through UILoading, while cancel or the back
 * button fades the dialog out and hides it. isOpen keeps the back button from acting on it while
 * it is closed.
 */
using System;
using UniRx;
using UnityEngine;
using Uween;

namespace Elsavio.UI
{
    public class GoToLoginScenePanel : MonoBehaviour
    {
        [SerializeField]
        BtnCommon btnOK;

        [SerializeField]
        BtnCommon btnCancel;

        private bool isOpen;

        private void Start()
        {
            btnOK.OnEnableClick.Subscribe(_ => GoToLoginScene());
            btnOK.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

            btnCancel.OnEnableClick.Subscribe(_ => ClosePanel());
            btnCancel.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ => 
            {
                if (!isOpen) return;

                ClosePanel();

                SoundController.Instance.PlaySE(2001003);
            })
            .AddTo(this);
        }

        /// <summary>
        /// Loads the scene without closing the dialog first; the dialog stays up until the load
        /// replaces the scene.
        /// </summary>
        private void GoToLoginScene()
        {
            UILoading.Instance.LoadScene("Login");
        }

        private void ClosePanel()
        {
            TweenA.Add(this.gameObject, 0.1f, 0)
                .Then(() => 
                {
                    isOpen = false;
                    this.gameObject.SetActive(false);

                    BackButtonController.Instance.IsModalChildOpen(false);
                });
        }

        public void OpenPanel()
        {
            isOpen = true;
            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1)
                .From(0);

            BackButtonController.Instance.IsModalChildOpen(true);
        }
    }
}
