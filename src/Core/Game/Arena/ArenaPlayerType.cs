/*
 * Marks an arena side as human or CPU; Human is zero, the default.
 */
namespace Elsavio.Core.Game.Arena
{
    public enum ArenaPlayerType
    {
        Human,
        Cpu,
    }
}
