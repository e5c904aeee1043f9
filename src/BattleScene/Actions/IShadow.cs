/*
 * Shadow character: loads its data and assets through an action factory, and can escape.
 */
using UniRx;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// 影キャラクターのインターフェース
    /// </summary>
    public interface IShadow {
        IObservable<IShadow> LoadDatasAndAssets(IActionFactory factory);
        void Escape();
    }
}
