/*
 * Lets the user type a name and publishes it through OnDecideName. The decide button is enabled
 * only while the field holds at least one non-whitespace character. The overlay close button and
 * BackButtonController are optional and null-checked before use. Opening clears the field and
 * fades the panel in; closing fades it out, then hides it.
 */
using Elsavio.Core.WebApi.Response;
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI
{
    public class ChangeNamePanel : MonoBehaviour
    {
        [SerializeField]
        InputField inputField;

        [SerializeField]
        BtnCommon btnDecideName;

        [SerializeField]
        BtnCommon btnCloseChangeName;

        [SerializeField]
        BtnCommon btnCloseChangeNameOverlay;

        private bool isOpen;

        public Subject<string> OnDecideName = new Subject<string>();

        private void Start()
        {
            btnDecideName.OnEnableClick.Subscribe(_ => SetPlayerName());
            btnDecideName.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

            btnCloseChangeName.OnEnableClick.Subscribe(_ => CloseChangeNamePanel());
            btnCloseChangeName.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            if(btnCloseChangeNameOverlay != null)
            {
                btnCloseChangeNameOverlay.OnEnableClick.Subscribe(_ => CloseChangeNamePanel());
                btnCloseChangeNameOverlay.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));
            }

            if(BackButtonController.Instance != null)
            {
                BackButtonController.Instance.OnCloseModalChild.Subscribe(_ => 
                {
                    if (!isOpen) return;

                    CloseChangeNamePanel();

                    SoundController.Instance.PlaySE(2001003);
                })
                .AddTo(this);
            }
        }

        /// <summary>
        /// True for null, empty or whitespace-only text: for example "   " trims to empty and
        /// returns true.
        /// </summary>
        private bool IsNullOrWhiteSpace(string value)
        {
            return value == null || value.Trim() == string.Empty;
        }

        /// <summary>
        /// Sends the raw, untrimmed text and leaves the panel open; any subscriber decides what
        /// happens next.
        /// </summary>
        private void SetPlayerName()
        {
            string text = inputField.text;

            OnDecideName.OnNext(text);
        }

        public void OpenChangeNamePanel()
        {
            isOpen = true;
            // Cleared on every open so earlier input does not carry over.
            inputField.text = string.Empty;
            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1)
                .From(0);
        }

        public void CloseChangeNamePanel()
        {
            TweenA.Add(this.gameObject, 0.1f, 0)
                .Then(() => 
                {
                    isOpen = false;
                    this.gameObject.SetActive(false);

                    // Guarded here as in Start, so the panel works without a back-button
                    // controller.
                    if(BackButtonController.Instance != null)
                    {
                        BackButtonController.Instance.IsModalChildOpen(false);
                    }
                });
        }

        /// <summary>
        /// Reads the field's current text rather than the argument: "ab" enables the decide button,
        /// while "" or "  " disables it.
        /// </summary>
        public void OnChangeInputValue(string name)
        {
            string text = inputField.text;

            if(string.IsNullOrEmpty(text) || IsNullOrWhiteSpace(text))
            {
                btnDecideName.SetEnable(false);
            }
            else
            {
                btnDecideName.SetEnable(true);
            }
        }
    }
}
