/*
 * Shows the guild chat board once the player's own guild data has loaded. Start registers a back
 * handler that loads the "Guild" scene, then starts a coroutine. The coroutine fires the guild
 * request and waits for its callback to set isLoad. It then hides the loading overlay and starts
 * the BGM.
 */
using Elsavio.Core.WebApi;
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
    /// <summary>
    /// ギルドの掲示板のコントローラー
    /// </summary>
    public class BeginnerGuildChatController : MonoBehaviour
    {
        /// <summary>チャットのデータを持つれんだ</summary>
        [SerializeField]
        GuildChatContainer chatContainer;

        /// <summary>ロード完了したか</summary>
        bool isLoad;

        void Start()
        {
            // 戻るボタンの初期化
            BackButtonController.Instance.OnBack.Subscribe(_ => {
                UILoading.Instance.LoadScene("Guild");
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
            this.StartCoroutine(this.OnLoading());
        }

        /// <summary>
        /// ローディングを始めるコルーチン
        /// </summary>
        IEnumerator OnLoading()
        {
            this.LoadGuildData();
            // isLoad is set only inside the Do callback in LoadGuildData, so the overlay stays up
            // until guild data arrives.
            while (!this.isLoad)
            {
                yield return new WaitForEndOfFrame();
            }
            UILoading.Instance.HideLoading();
            SoundController.Instance.PlayBGM(1001002u);
        }

        /// <summary>
        /// データの初期化
        /// </summary>
        void LoadGuildData()
        {
            // Do attaches the side effect, and the empty Subscribe is what actually starts the
            // request.
            Elsavio.Guild.WebApiRequester.GetOwn().Do(guildData =>
            {
                this.chatContainer.Init(guildData.Guild, true);
                this.isLoad = true;
            })
            .Subscribe();
        }
    }
}
