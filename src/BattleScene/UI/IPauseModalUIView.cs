/*
 * Pause modal that keeps the modal's open, close and close-click contract and adds only a
 * withdraw-click notification.
 */
using System;
using Elsavio.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface IPauseModalUIView : IDisposable, MonoBehaviours.IUIView, IModalUIView, IMonoBehaviour {
        /// <summary>
        /// 撤退ボタンクリック時に通知
        /// </summary>
        IObservable<bool> GetOnClickWithdrawalObservable();
    }
}
