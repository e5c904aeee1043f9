/*
 * A battle's outcome, Win at 1 and Loss at 2, so zero names neither.
 */
namespace Elsavio.Core.Game.Battle
{
    public enum VictoryOrDefeat
    {
        Win = 1,
        Loss = 2,
    }
}
