/*
 * A modal terms panel with agree and decline buttons. Both buttons fade the panel's alpha to zero
 * over 0.1 seconds and then deactivate it. Only after that does each button emit on its own
 * subject, so listeners run once the panel is already hidden. OpenTerms does the reverse, and each
 * button plays its own sound effect when pressed.
 */
using System;
using Uween;
using UnityEngine;
using UniRx;
using Elsavio.UI;

namespace Elsavio.Login
{
    public class TermsPanel : MonoBehaviour
    {
        [SerializeField] private BtnCommon btnAgreeTerms;
        [SerializeField] private BtnCommon btnNotAgreeTerms;

        /// <summary>
        /// Emits true once the agree button's fade-out has finished. OnCancelTerms does the same
        /// for the decline button.
        /// </summary>
        public Subject<bool> OnCloseTerms = new Subject<bool>();
        public Subject<bool> OnCancelTerms = new Subject<bool>();

        void Start()
        {
            btnAgreeTerms.OnEnableClick.Subscribe (
                _ =>
                {
                    // 閉じる
                    gameObject.TweenA(0.1f, 0f).Then(() => {
                        gameObject.SetActive (false);
                        OnCloseTerms.OnNext(true);
                    });
                }
            );

            // 同意するのSE設定
            btnAgreeTerms.OnPlaySE.Subscribe(
                _ =>
                {
                    SoundController.Instance.PlaySE(2001001);
                }
            );

            btnNotAgreeTerms.OnEnableClick.Subscribe (
                _ =>
                {
                    // 閉じる
                    gameObject.TweenA(0.1f, 0f).Then(() => {
                        gameObject.SetActive (false);
                        OnCancelTerms.OnNext(true);
                    });
                }
            );

            // 同意しないのSE設定
            btnNotAgreeTerms.OnPlaySE.Subscribe(
                _ =>
                {
                    SoundController.Instance.PlaySE(2001003);
                }
            );

        }

        public void OpenTerms()
        {
            gameObject.SetActive(true);
            // From(0f) makes the fade always start fully transparent, whatever alpha an earlier
            // close left behind.
            gameObject.TweenA(0.1f, 1f).From(0f);
        }
    }
}
