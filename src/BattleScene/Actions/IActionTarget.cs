using System;
using Elsavio.Grid;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// A character an action can hit.
    /// </summary>
    public interface IActionTarget {
        uint CharacterID { get; }

        Force Force { get; }

        uint CurrentHP { get; }

        uint MaxHP { get; }

        ushort CurrentEnergy { get; }

        ushort MaxEnergy { get; }

        GridPosition? GetGridPosition();

        int GetOrderInLayerWithView();

        void ReceiveActionEvent(ActionEvent actionEvent);

        /// <summary>
        /// Brings the shadow into the battle; emits the shadow when it leaves again.
        /// </summary>
        IObservable<IShadow> MakeShadow(IShadow shadow, ushort level, ushort skillLevel, byte? battlePartiesIndex, byte jobClassPromotionLevel, byte jobClassEvolutionLevel, byte? maxAvailableActionRank, ushort horizontalGridIndex, ushort? verticalGridIndex, byte? skin);
    }
}
