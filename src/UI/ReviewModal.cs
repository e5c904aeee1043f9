/*
 * Shows a localized suggestion modal and sends the player's choice to the web API. OpenModal must
 * run first: it stores the suggestion ID and trigger that GoToReview and Refuse later send, fills
 * the three texts from the suggestion's text key, and fades the object in. Start wires each of the
 * three buttons to its action and its sound effect. Approving or rejecting closes the modal only
 * inside the request's Do callback, once a response arrives. Closing fades alpha to zero over 0.1
 * seconds, then deactivates the object.
 */
using System;
using Elsavio.Core.Game.Suggestion;
using Elsavio.Core.WebApi.Response.Suggestion;
using Elsavio.Suggestion;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
    public class ReviewModal : MonoBehaviour
    {
            [SerializeField] private Canvas canvas = null;
            [SerializeField] private Text txtMessage = null;
            [SerializeField] private Text txtApprove = null;
            [SerializeField] private Text txtReject = null;
            [SerializeField] private BtnCommon btnGoToReview = null;
            [SerializeField] private BtnCommon btnRefuseReview = null;
            [SerializeField] private BtnCommon btnClose = null;
            /// <summary>
            /// Zero until OpenModal sets it, so a request sent before any open carries ID zero.
            /// </summary>
            private uint suggestionID = 0;
            private SuggestionTrigger suggestionTrigger = default;
            
            private void Start()
            {
                // AddTo(this) ties each subscription to this component's lifetime.
                btnGoToReview.OnEnableClick.Subscribe(_ => GoToReview()).AddTo(this);
                btnGoToReview.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u)).AddTo(this);
                btnRefuseReview.OnEnableClick.Subscribe(_ => Refuse()).AddTo(this);
                btnRefuseReview.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003u)).AddTo(this);
                btnClose.OnEnableClick.Subscribe(_ => CloseModal()).AddTo(this);
                btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003u)).AddTo(this);
            }

            private void GoToReview()
            {
                WebApiRequester.Approve(suggestionID, suggestionTrigger).Do(res =>
                {
                    CloseModal();
                    // The URL comes from the response, not from the suggestion object that
                    // OpenModal received.
                    Application.OpenURL(res.Suggestion.AndroidExternalUrl);
                }).Subscribe(_ =>  { });
            }

            private void Refuse()
            {
                WebApiRequester.Reject(suggestionID, suggestionTrigger).Do(res =>
                {
                    CloseModal();
                }).Subscribe(_ =>  { });
            }
            private void CloseModal()
            {
                    // Deactivation waits for the fade, so the modal stays active and visible
                    // during those 0.1 seconds.
                    TweenA.Add(gameObject, 0.1f, 0f)
                            .Then(() => gameObject.SetActive(false));
            }

            public void OpenModal(Elsavio.Core.WebApi.Response.Suggestion.Suggestion suggestion, SuggestionTrigger trigger)
            {
                    var localizationManager = GlobalContainer.LocalizationManager;
                    
                    // Set on every open, so the canvas uses whichever camera is tagged main when
                    // the modal opens.
                    canvas.worldCamera = Camera.main;
                    suggestionID = suggestion.ID;
                    suggestionTrigger = trigger;                    
                    // Keys are built by suffix: a text key of "Foo" looks up "Foo.Message",
                    // "Foo.Approve" and "Foo.Reject".
                    txtMessage.text = localizationManager.GetText(suggestion.TextKey + ".Message");
                    txtApprove.text = localizationManager.GetText(suggestion.TextKey + ".Approve");
                    txtReject.text = localizationManager.GetText(suggestion.TextKey + ".Reject");
                    
                    gameObject.SetActive(true);
                    // From(0f) starts the fade at transparent, even after an earlier close left
                    // alpha at zero.
                    TweenA.Add(gameObject, 0.1f, 1f).From(0f);
            }
    }
}
