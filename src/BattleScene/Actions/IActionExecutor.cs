using System;
using Elsavio.Grid;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// The character that carries out an action.
    /// </summary>
    public interface IActionExecutor {
        uint CharacterID { get; }

        /// <summary>
        /// The side the character belongs to.
        /// </summary>
        Force Force { get; }

        /// <summary>
        /// The side the character fights for now (differs from Force while it is confused).
        /// </summary>
        Force CurrentForce { get; }

        byte SkinLevel { get; }

        byte PromotionLevel { get; }

        byte EvolutionLevel { get; }

        GridPosition? GetGridPosition();

        Direction GetDirection();

        int GetOrderInLayerWithView();

        IActionExecutorView GetViewAsActionExecutorView();

        /// <summary>
        /// Attack power used for damage of the given type.
        /// </summary>
        uint GetAttackPower(DamageType damageType);

        /// <summary>
        /// Moves by the number of columns the function gives when the move starts.
        /// </summary>
        void HorizontalMove(Func<short> unitMoveGridCount, float duration);

        void HorizontalMove(short unitMoveGridCount, float duration, bool isBackward);

        void GoStraight(float duration);

        void Appear();

        IShadow BuildShadow(uint shadowCharacterId);

        /// <summary>
        /// Consumes up to the amount and returns how much was consumed.
        /// </summary>
        ushort ConsumeEnergy(int amount);
    }
}
