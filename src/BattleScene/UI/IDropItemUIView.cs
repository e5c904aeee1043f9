/*
 * Drop item UI: Drop takes the character view, an item number and a multi-drop flag; sound events
 * come through their own observable.
 */
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface IDropItemUIView : System.IDisposable, IUIView, IMonoBehaviour {
        void Drop(ICharacterView characterView, byte dropItemNo, bool isMultiDrop);
        IObservable<Sound.SoundEvent> GetOnCommandSoundObservable();
    }
}
