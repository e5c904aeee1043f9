/*
 * Elemental damage kinds, numbered 1 to 7 exactly as ActionTargetAttribute's first seven members.
 */
namespace Elsavio.Core.Game.Battle
{
    public enum DamageMagicalAttribute
    {
        Fire = 1,
        Water = 2,
        Thunder = 3,
        Earth = 4,
        Wind = 5,
        Light = 6,
        Darkness = 7,
    }
}
