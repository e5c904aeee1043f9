using System;
using Elsavio.MonoBehaviours;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    /// <summary>
    /// 複数表示可のリンク表示のインターフェイス
    /// </summary>
    public interface ILinkUIView : IDisposable, IUIView, IMonoBehaviour {

        /// <summary>
        /// リンクの表示
        /// </summary>
        IObservable<ILinkUIView> Activate(string[] linkNames);
    }
}
