using Elsavio.BattleScene.MonoBehaviours;

namespace Elsavio.BattleScene.UI {
    /// <summary>
    /// The battle result modal.
    /// </summary>
    public interface IResultUIView : IModalUIView {
        void SetParent(Elsavio.MonoBehaviours.MonoBehaviour parent, bool worldPositionStays);
    }
}
