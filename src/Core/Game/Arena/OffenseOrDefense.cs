/*
 * Which side an arena player takes; Offense is zero and so the default.
 */
namespace Elsavio.Core.Game.Arena
{
    public enum OffenseOrDefense
    {
        Offense,
        Defense,
    }
}
