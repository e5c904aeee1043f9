/*
 * Movement path kinds, parabolic or linear, numbered from 1, so zero matches neither.
 */
namespace Elsavio.BattleScene.MonoBehaviours {
    /// <summary>
    /// {移動タイプの種類}
    /// </summary>
    public enum MoveType {
        Parabola = 1,
        Linear = 2,
    }
}
