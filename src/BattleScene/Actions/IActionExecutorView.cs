using UnityEngine;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// The executor's view as an action view sees it, where a launched effect starts.
    /// </summary>
    public interface IActionExecutorView {
        Vector2 GetPosition();
    }
}
