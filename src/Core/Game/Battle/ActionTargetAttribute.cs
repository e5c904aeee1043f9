/*
 * Attributes an action can target: seven elements at 1 to 7, then Flying, Machine and Animal; zero
 * names none.
 */
namespace Elsavio.Core.Game.Battle
{
    public enum ActionTargetAttribute
    {
        Fire = 1,
        Water = 2,
        Thunder = 3,
        Earth = 4,
        Wind = 5,
        Light = 6,
        Darkness = 7,
        Flying = 8,
        Machine = 9,
        Animal = 10,
    }
}
