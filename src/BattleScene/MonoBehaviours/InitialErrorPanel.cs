/*
 * Shows a popup when a battle cannot start. It starts hidden, and SetType chooses the message and
 * the scene to return to for the error. Pressing OK hides the frame and sends the scene name to
 * anyone subscribed through GetOnTransitSceneObservable.
 */
using Elsavio.Core.Game.Battle;
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
    /// <summary>
    /// 初期エラー時のポップアップ
    /// </summary>
    public class InitialErrorPanel : UIView
    {
        #region Constants
        const string MESSAGE_TEXT_KEY_FORMAT = "Battle.InitialErrorPanel.{0}.Message";
        #endregion

        #region Serialize Fields
        [SerializeField]
        GameObject _frame;

        [SerializeField]
        Text _message;
        #endregion

        #region Instance Fields
        /// <summary>
        /// Scene name sent on OK. It stays "Main" unless SetType receives a raid boss error.
        /// </summary>
        private string _backScene = "Main";
        /// <summary>
        /// OKボタンを押した時に呼ばれるイベント
        /// </summary>
        Subject<string> _onTransitSceneSubject = new Subject<string>();
        #endregion

        #region MonoBehaviour Methods
        void Awake()
        {
            base.Awake();
            SetActive(false);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// OKボタンを押した時に呼ばれるイベントを返します
        /// </summary>
        /// <returns></returns>
        public IObservable<string> GetOnTransitSceneObservable()
        {
            return _onTransitSceneSubject.AsObservable();
        }

        public virtual void SetType(BattleInitialError initialError)
        {
            string msgExt = string.Empty;

            if (initialError == BattleInitialError.RaidBossDefeated)
            {
                _backScene = "RaidBoss";
                msgExt = "defeated";
            }

            if (initialError == BattleInitialError.RaidBossEscaped)
            {
                _backScene = "RaidBoss";
                msgExt = "escaped";
            }

            // Only the two raid boss errors set a suffix. For any other error, both the message
            // text and the return scene keep their earlier values. For example, escaped looks up
            // Battle.InitialErrorPanel.escaped.Message.
            if (!string.IsNullOrEmpty(msgExt))
            {
                _message.text = GlobalContainer.LocalizationManager.GetText(String.Format(MESSAGE_TEXT_KEY_FORMAT, msgExt));
            }
        }

        public void TransitToBackScene()
        {
            // The frame is hidden before subscribers are told, so it is already closed when they
            // react.
            _frame.SetActive(false);
            _onTransitSceneSubject.OnNext(_backScene);
        }
        #endregion
    }
}
