/*
 * Modal UI: Open and Close each emit the modal itself, and a separate observable reports clicks on
 * the close button; it also extends IUIView for positioning.
 */
using System;
using Elsavio.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface IModalUIView : IDisposable, MonoBehaviours.IUIView, IMonoBehaviour {

        /// <summary>
        /// モーダルを閉じるボタンがクリックされた時に通知
        /// </summary>
        IObservable<bool> GetClickCloseObservable();

        /// <summary>
        /// モーダルを開く
        /// </summary>
        IObservable<IModalUIView> Open();

        /// <summary>
        /// モーダルを閉じる
        /// </summary>
        IObservable<IModalUIView> Close();
    }
}
