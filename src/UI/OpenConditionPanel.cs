/*
 * A modal that explains how to unlock a locked content. OpenPanel fills its title and condition
 * text from localization keys built from the content name, fades in and marks a modal as open.
 * Tapping the overlay or pressing back calls ClosePanel, which fades out and clears both flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;

using Elsavio.Core.Game.GameContent;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Character;

namespace Elsavio.UI
{
    public class OpenConditionPanel : MonoBehaviour
    {
        [SerializeField]
        private Text txtContentName;
        [SerializeField]
        private Text txtOpenCondition;
        [SerializeField]
        private BtnCommon overlay;

        /// <summary>
        /// Lets the shared close-modal event be ignored while this panel is hidden.
        /// </summary>
        private bool isOpen;

        void Start()
        {
            overlay.OnEnableClick.Subscribe(_ => 
                {
                    ClosePanel();
                });

            overlay.OnPlaySE.Subscribe(_ => 
            {
                SoundController.Instance.PlaySE(2001001);
            });

            // Modal表示中に戻るボタンを押したら　
            BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
                {
                    if(!isOpen) return;

                    ClosePanel();
                    SoundController.Instance.PlaySE(2001003);
                })
                .AddTo(this);
        }

        public void OpenPanel(string contentName)
        {
            var LocalizationManager = GlobalContainer.LocalizationManager;
            isOpen = true;
            // For "Arena" the keys are "Game.GameContent.Arena" and "Game.OpenCondition.Arena".
            txtContentName.text = LocalizationManager.GetText("Game.GameContent." + contentName);
            txtOpenCondition.text = LocalizationManager.GetText("Game.OpenCondition." + contentName);
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1).From(0);
            BackButtonController.Instance.IsModalOpen(true);

            SoundController.Instance.PlaySE(2001001);
        }

        public void ClosePanel()
        {
            // The flags clear only after the 0.1 s fade, so a back press during the fade calls
            // ClosePanel again.
            TweenA.Add(gameObject, 0.1f, 0).Then(()=>
                {
                    isOpen = false;
                    gameObject.SetActive(false);
                    BackButtonController.Instance.IsModalOpen(false);
                });
        }
    }
}
