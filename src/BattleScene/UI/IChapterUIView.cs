using System;
using Elsavio.MonoBehaviours;
using Elsavio.BattleScene.MonoBehaviours;
using UnityEngine;
using UniRx;

namespace Elsavio.BattleScene.UI {

    /// <summary>
    /// チャプターのインターフェイス
    /// </summary>
    public interface IChapterUIView : IDisposable, IUIView, IMonoBehaviour {

        /// <summary>
        /// チャプターの表示
        /// </summary>
        IObservable<IChapterUIView> Activate(
            string titleTextKey,
            int[] titleParams,
            string subTitleTextKey,
            int[] subTitleParams);
    }
}
