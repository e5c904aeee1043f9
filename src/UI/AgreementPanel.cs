/*
 * Shows the terms and privacy-policy modal. OpenAgreementPanel activates it, slides the inner
 * panel up, fades the whole in and tells BackButtonController that a modal child is open. Start
 * wires every button once: open buttons activate and fade in a sub-panel, while close buttons and
 * their overlays fade it out and deactivate it, each playing a sound effect. The back button
 * closes everything only while isOpen is set, and ClosePanel clears that flag and reports the
 * modal closed once its fade-out ends.
 */
using UnityEngine;
using UniRx;
using Uween;

namespace Elsavio.UI
{
    /// <summary>
    /// 利用規約とプライバシーポリシーの表示パネル
    /// 各ページからは"common/HeadSetting"のオーバーレイから呼び出される
    /// </summary>
    public class AgreementPanel : MonoBehaviour
    {
        [SerializeField]
        private GameObject panel; // アニメーション実行用にパネル自体のGameObjを保持しておく

        [SerializeField]
        private BtnCommon btnClose; // 閉じるボタン

        [SerializeField]
        private BtnCommon btnCloseOverlay; // 閉じるボタンのオーバーレイ

        [SerializeField]
        private BtnCommon btnTerms; // 利用規約ボタン

        [SerializeField]
        private BtnCommon btnPrivacyPolicy; // プライバシーポリシーボタン

        [SerializeField]
        private GameObject termsPanel; // 利用規約用パネル

        [SerializeField]
        private GameObject privacyPolicyPanel; // プライバシーポリシー用パネル

        [SerializeField]
        private BtnCommon btnCloseTerms; // 利用規約パネルを閉じるボタン

        [SerializeField]
        private BtnCommon btnCloseTermsOverlay; // 利用規約パネルを閉じるボタンのオーバーレイ

        [SerializeField]
        private BtnCommon btnClosePrivacyPolicy; // プライバシーポリシーパネルを閉じるボタン

        [SerializeField]
        private BtnCommon btnClosePrivacyPolicyOverlay; // プライバシーポリシーパネルを閉じるボタンのオーバーレイ

        // 開閉フラグ
        private bool isOpen;

        // 開く
        public void OpenAgreementPanel()
        {
            // Set before the animation so the shared back-button handler in Start reacts from this
            // moment.
            isOpen = true;
            this.gameObject.SetActive(true);
            // The panel moves from y -50 to 0 over 0.15 s while the whole object fades from alpha
            // 0 to 1 over 0.2 s.
            TweenY.Add(panel, 0.15f, 0f).From(-50f).EaseOutCubic();
            TweenA.Add(this.gameObject, 0.2f, 1f).From(0f);

            // 戻るボタン対応
            BackButtonController.Instance.IsModalChildOpen(true);
        }

        /// <summary>
        /// Subscriptions are made once here. Each close button and its overlay run the same action,
        /// so either one dismisses the same panel.
        /// </summary>
        void Start()
        {
            // 閉じるボタン
            btnClose.OnEnableClick.Subscribe(_ =>
            {
                ClosePanel();
            });
            btnClose.OnPlaySE.Subscribe(_ =>
            {
                // Closing actions play this sound id, and the two open buttons play a different
                // one.
                SoundController.Instance.PlaySE(2001003u);
            });

            // 閉じるボタンのオーバーレイ
            btnCloseOverlay.OnEnableClick.Subscribe(_ =>
            {
                ClosePanel();
            });
            btnCloseOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // 利用規約ボタン
            btnTerms.OnEnableClick.Subscribe(_ =>
            {
                // Activated before the fade so the sub-panel is visible while alpha rises from 0
                // to 1 over 0.1 s.
                termsPanel.SetActive(true);
                TweenA.Add(termsPanel, 0.1f, 1f).From(0f);
            });
            btnTerms.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            // プライバシーポリシーボタン
            btnPrivacyPolicy.OnEnableClick.Subscribe(_ =>
            {
                privacyPolicyPanel.SetActive(true);
                TweenA.Add(privacyPolicyPanel, 0.1f, 1f).From(0f);
            });
            btnPrivacyPolicy.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            // 利用規約パネルを閉じるボタン
            btnCloseTerms.OnEnableClick.Subscribe(_ =>
            {
                // Deactivation waits in Then for the 0.1 s fade-out to finish; deactivating first
                // would cut the fade short.
                TweenA.Add(termsPanel, 0.1f, 0f).Then(() =>
                {
                    termsPanel.SetActive(false);
                });
            });
            btnCloseTerms.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // 利用規約パネルを閉じるボタンのオーバーレイ
            btnCloseTermsOverlay.OnEnableClick.Subscribe(_ =>
            {
                TweenA.Add(termsPanel, 0.1f, 0f).Then(() =>
                {
                    termsPanel.SetActive(false);
                });
            });
            btnCloseTermsOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // プライバシーポリシーパネルを閉じるボタン
            btnClosePrivacyPolicy.OnEnableClick.Subscribe(_ =>
            {
                TweenA.Add(privacyPolicyPanel, 0.1f, 0f).Then(() =>
                {
                    privacyPolicyPanel.SetActive(false);
                });
            });
            btnClosePrivacyPolicy.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // プライバシーポリシーパネルを閉じるボタンのオーバーレイ
            btnClosePrivacyPolicyOverlay.OnEnableClick.Subscribe(_ =>
            {
                TweenA.Add(privacyPolicyPanel, 0.1f, 0f).Then(() =>
                {
                    privacyPolicyPanel.SetActive(false);
                });
            });
            btnClosePrivacyPolicyOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            // HeaderSettingボタン用戻るボタン対応（isOpenフラグでHeaderSetting用かどうかを決めてる）
            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ =>
            {
                // The back-button event is shared, so it is ignored unless this panel was opened
                // through OpenAgreementPanel and has not finished closing.
                if (!isOpen) return;
                // Sub-panels are hidden at once, without fading, before the outer panel fades out
                // over them.
                CloseAll();
                ClosePanel();
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
        }

        // 各パネルの表示をすべてOFF
        void CloseAll()
        {
            termsPanel.SetActive(false);
            privacyPolicyPanel.SetActive(false);
        }

        // パネルを閉じます
        void ClosePanel()
        {
            // Fades the whole object to alpha 0 over 0.1 s; all state changes wait in Then until
            // the fade ends.
            TweenA.Add(this.gameObject, 0.1f, 0f).Then(() =>
            {
                // Cleared only after the fade, so a back press during the 0.1 s fade-out runs this
                // close again.
                isOpen = false;
                this.gameObject.SetActive(false);
                // Pairs with the IsModalChildOpen(true) call in OpenAgreementPanel and runs only
                // once the panel is already hidden.
                BackButtonController.Instance.IsModalChildOpen(false);
            });
        }
    }
}
