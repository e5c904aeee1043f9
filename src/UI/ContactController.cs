/*
 * Contact form screen that sends a support message. Start wires the send, OK, cancel and back
 * buttons, then waits for player data to fill in the account ID and name. Sending takes two steps:
 * OpenConfirmPanel checks the inputs, stores them and shows a confirmation panel, then SendMessage
 * posts the stored values; isOpen tracks whether that panel is up.
 */
#region

using Elsavio.CustomerSupport;
using System;
using System.Collections;
using System.Text.RegularExpressions;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Elsavio.UI
{
    public class ContactController : MonoBehaviour
    {
        [SerializeField]
        Text txtAccountID;

        [SerializeField]
        Text txtUserName;

        [SerializeField]
        BtnCommon btnSend;

        [SerializeField]
        InputField inputMailAddress;

        [SerializeField]
        InputField inputMessage;

        [SerializeField]
        AlertModal alertInputMailAddress;

        [SerializeField]
        AlertModal alertInputMessage;

        [SerializeField]
        AlertModal alertCompleteSendMessage;

        [SerializeField]
        GameObject confirmPanel;

        [SerializeField]
        Text txtConfirmMailAddress;

        [SerializeField]
        Text txtConfirmMessage;

        [SerializeField]
        BtnCommon btnOK;

        [SerializeField]
        BtnCommon btnCancel;

        [SerializeField]
        GameObject processing;

        string mailAddress;
        string message;
        bool isOpen = false;

        void Start()
        {
            btnSend.OnEnableClick.Subscribe(_ => { OpenConfirmPanel(); });
            btnSend.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });

            btnOK.OnEnableClick.Subscribe(_ => { SendMessage(); });
            btnOK.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001002); });

            btnCancel.OnEnableClick.Subscribe(_ => { CloseConfirmPanel(); });
            btnCancel.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001003); });

            // The back button acts only while the confirmation panel is open, closing it with the
            // cancel sound.
            BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
            {
                if (!isOpen) return;
                CloseConfirmPanel();
                SoundController.Instance.PlaySE(2001003);
            }).AddTo(this);

            StartCoroutine(OnLoading());
        }

        IEnumerator OnLoading()
        {
            // Polls once per frame until player info has loaded, since the labels below read from
            // it.
            while (!PlayerInfo.Instance.isLoad)
                yield return new WaitForEndOfFrame();

            txtAccountID.text = PlayerInfo.Instance.GetPlayerStatus().PlayerID.ToString();
            txtUserName.text = PlayerInfo.Instance.GetPlayerStatus().Name;

            UILoading.Instance.HideLoading();
            SoundController.Instance.PlayBGM(1004001);
        }

        bool IsNullOrWhiteSpace(string value)
        {
            return (value == null || value.Trim() == string.Empty);
        }

        void CloseConfirmPanel()
        {
            // Fades the panel to alpha 0 over 0.1 s; isOpen and the modal flag are cleared only
            // after the fade ends.
            TweenA.Add(confirmPanel, 0.1f, 0).Then(() =>
            {
                isOpen = false;
                confirmPanel.SetActive(false);
                BackButtonController.Instance.IsModalOpen(false);
            });
        }

        void OpenConfirmPanel()
        {
            // Only checks that the address contains an @, so a@ passes and user.example fails.
            Regex MatchAddress = new Regex("@");
            // The inputs are copied now, so SendMessage sends exactly what the confirmation panel
            // shows even if the fields change later.
            mailAddress = inputMailAddress.text;
            message = inputMessage.text;

            // Checks run in order and stop at the first failure: blank address, address without @,
            // then blank message; the first two share the address alert.
            if (string.IsNullOrEmpty(mailAddress) || IsNullOrWhiteSpace(mailAddress))
            {
                alertInputMailAddress.OnOpen(null);
                return;
            }

            if (!MatchAddress.Match(mailAddress).Success)
            {
                alertInputMailAddress.OnOpen(null);
                return;
            }

            if (string.IsNullOrEmpty(message) || IsNullOrWhiteSpace(message))
            {
                alertInputMessage.OnOpen(null);
                return;
            }

            txtConfirmMailAddress.text = mailAddress;
            txtConfirmMessage.text = message;

            // isOpen is set before the fade-in so the back button can close the panel at once.
            isOpen = true;
            confirmPanel.SetActive(true);
            TweenA.Add(confirmPanel, 0.1f, 1).From(0);
            BackButtonController.Instance.IsModalOpen(true);
        }

        void SendMessage()
        {
            processing.SetActive(true);
            // The processing overlay is hidden on any reply; only a successful one clears the form
            // and closes the panel, otherwise the confirmation panel stays up.
            WebApiRequester.CreateTicket(mailAddress, message).Do(data =>
            {
                processing.SetActive(false);

                if (data.Success)
                {
                    alertCompleteSendMessage.OnOpen(null);
                    inputMailAddress.text = string.Empty;
                    inputMessage.text = string.Empty;
                    CloseConfirmPanel();
                }
            }).Subscribe(_ => { });
        }
    }
}
