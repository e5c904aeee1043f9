using Elsavio.BattleScene.MonoBehaviours;

namespace Elsavio.BattleScene.UI {
    /// <summary>
    /// Places the battle's UI views on its canvases.
    /// </summary>
    public interface IUIController {
        /// <summary>
        /// Puts the view on the canvas that follows the world (over the characters).
        /// </summary>
        void SetToWorldUICanvas(IUIView uiView);
    }
}
