/*
 * Drives the slide-in guild chat panel and a timed strip of notice messages. Init caches the panel
 * sizes and wires the chat button, close button and back-button event to OpenChat and CloseChat.
 * Those two methods animate the input field on X and the scroller on Y, in opposite orders.
 * isChatOpen changes only in the last tween callback, and the chat button and back button read it
 * to decide what to do. SetNoticeMessage builds hidden notice pieces, which StartNoticeView shows
 * one after another after a two second delay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using Elsavio.Core.Game;
using System.Linq;
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.UI
{
    public class GuildChatController : MonoBehaviour
    {
        [SerializeField] GuildChatContainer chatContainer;
        [SerializeField] BtnCommon btnChat;
        [SerializeField] BtnCommon btnCloseChat;
        [SerializeField] GameObject chatScroller;
        [SerializeField] GameObject inputFieldContainer;
        [SerializeField] Canvas canvas;
        [SerializeField] GameObject overlay;
        [SerializeField] GameObject noticePieceWrapper;
        [SerializeField] NoticeChatPiece noticeChatPiecePref;
        /// <summary>
        /// Read once in Init from sizeDelta so that CloseChat can move the input field by its full
        /// width plus offset.
        /// </summary>
        private float inputFieldWith;
        private float chatScrollerHeight;
        private float offset = 64f;
        private bool isChatOpen;

        private List<GameObject> noticeList = new List<GameObject>();

        /// <summary>
        /// Buttons do nothing until Init runs. If btnChat is unassigned, Init returns before
        /// caching sizes or subscribing.
        /// </summary>
        public void Init(Core.WebApi.Response.Guild.Guild guildData)
        {
            if(btnChat == null)
            {
                return;
            }

            inputFieldWith = inputFieldContainer.GetComponent<RectTransform>().sizeDelta.x;
            chatScrollerHeight = chatScroller.GetComponent<RectTransform>().sizeDelta.y;

            chatContainer.Init(guildData, false);
            btnChat.OnEnableClick.Subscribe(_ => {
                if (isChatOpen) CloseChat();
                else OpenChat();
            });
            btnChat.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
            btnCloseChat.OnEnableClick.Subscribe(_ => CloseChat());
            btnCloseChat.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
            // AddTo ties this subscription to this object's lifetime. The back button closes the
            // chat only while it is open.
            BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
            {
                if (!isChatOpen) return;
                CloseChat();
                SoundController.Instance.PlaySE(2001003);
            }).AddTo(this);
        }

        void OpenChat()
        {
            // The higher sorting order draws this canvas above others while the chat is open.
            // CloseChat restores it to 6.
            canvas.sortingOrder = 30;
            overlay.SetActive(true);
            chatContainer.SetInitialView();
            TweenX.Add(inputFieldContainer, 0.12f, -offset).Then(
                () => {
                    Cubic.EaseInCubic(TweenY.Add(chatScroller, 0.1f, chatScrollerHeight + offset))
                         .Then(() =>
                         {
                             isChatOpen = true;
                         });
                }
            );
            BackButtonController.Instance.IsModalOpen(true);
        }

        void CloseChat()
        {
            TweenY.Add(chatScroller, 0.1f, -offset).Then(
                () =>
                {
                    // With offset 64 and an input field 600 wide, this passes -664.
                    Cubic.EaseInCubic(TweenX.Add(inputFieldContainer, 0.12f, -inputFieldWith - offset))
                         .Then(() =>
                         {
                             isChatOpen = false;
                             canvas.sortingOrder = 6;
                             overlay.SetActive(false);
                             BackButtonController.Instance.IsModalOpen(false);
                         });
                }
            );
        }

        /// <summary>
        /// Each notice is visible for 1.5 seconds, then hidden before the next index starts. An
        /// index past the list end stops the chain.
        /// </summary>
        void StartNoticeView(int index)
        {
            if (index >= noticeList.Count) return;
            noticeList[index].SetActive(true);
            TweenNull.Add(noticeList[index], 1.5f).Then(() => {
                noticeList[index].SetActive(false);
                if(index < noticeList.Count - 1)
                {
                    StartNoticeView(index + 1);
                }
            });
        }

        public void SetNoticeMessage(string[] messageList)
        {
            foreach(var value in messageList)
            {
                var piece = Instantiate(noticeChatPiecePref);
                piece.transform.SetParent(noticePieceWrapper.transform);
                piece.transform.localScale = Vector3.one;
                piece.transform.localPosition = Vector3.zero;
                piece.gameObject.SetActive(false);
                noticeList.Add(piece.gameObject);
                piece.SetComment(value);
            }
            // Pieces are appended to noticeList, so a later call restarts the chain from index 0.
            // With three pieces, they appear at 2, 3.5 and 5 seconds.
            TweenNull.Add(this.gameObject, 2f).Then(() => StartNoticeView(0));
        }
    }
}
