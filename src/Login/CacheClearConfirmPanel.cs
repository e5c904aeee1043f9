/*
 * Shows a cache-clear confirmation dialog. OK publishes true on OnDecideCacheClear and then closes
 * the panel. Cancel and the background overlay close it without publishing anything. Each button
 * plays a sound effect through its OnPlaySE stream, and OK uses a different effect from the other
 * two.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.Login
{
	public class CacheClearConfirmPanel : MonoBehaviour {

        public Subject<bool> OnDecideCacheClear = new Subject<bool>();

        [SerializeField]
        private BtnCommon
        btnOK;

        [SerializeField]
        private BtnCommon
        btnCancel;

        [SerializeField]
        private BtnCommon
        btnOverlay;

        // Use this for initialization
        void Start() {
            btnOK.OnEnableClick
            .Subscribe((_) => {
                OnDecideCacheClear.OnNext(true);
                CloseCacheClearConfirm();

            });

            btnOK.OnPlaySE
            .Subscribe(bZero => {
                Elsavio.UI.SoundController.Instance.PlaySE(2001001u);

            });

            btnCancel.OnEnableClick
            .Subscribe((_) => {
                CloseCacheClearConfirm();
            });

            btnCancel.OnPlaySE
            .Subscribe(bZero => {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003u);
            });

            btnOverlay.OnEnableClick
            .Subscribe((_) => {

                CloseCacheClearConfirm();
            });

            btnOverlay.OnPlaySE
            .Subscribe(bZero => {
                Elsavio.UI.SoundController.Instance.PlaySE(2001003u);

            });
        }

        void CloseCacheClearConfirm()
        {
            // Fades alpha to 0 over 0.1 seconds, then deactivates the object once the fade ends.
            TweenA.Add(gameObject, 0.1f, 0f)
            .Then(() => gameObject.SetActive(false));
        }

        public void OpenCacheClearConfirm(){
            // Activation comes first so that the fade-in from alpha 0 to 1 is visible.
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1f).From(0f);
        }
	}

}
