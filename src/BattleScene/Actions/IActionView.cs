using System;
using Elsavio.Grid;
using UnityEngine;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// The effect view of an action.
    /// </summary>
    public interface IActionView {
        void Appear(Vector2 position, Direction direction, string animationName, int orderInLayer);

        void Appear(GridPosition gridPosition, Direction direction, string animationName, int orderInLayer);

        /// <summary>
        /// Flies from the executor's view to the grid position; emits true on arrival.
        /// </summary>
        IObservable<bool> Launch(IActionExecutorView executorView, GridPosition gridPosition, Direction direction, string animationName, int orderInLayer);

        void UpdatePosition(GridPosition gridPosition);

        void SetSkinLevel(byte skinLevel);

        void SetVisible(bool isVisible);

        void PauseOn();

        void PauseOff();
    }
}
