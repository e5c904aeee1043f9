/*
 * Money drop UI; Drop starts from a character view and emits a bool.
 */
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface IDropMoneyUIView : System.IDisposable, IUIView, IMonoBehaviour {
        IObservable<bool> Drop(ICharacterView characterView);
    }
}
