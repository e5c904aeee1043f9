/*
 * Login bonus kinds: StartUp at 1 or Monthly at 2.
 */
namespace Elsavio.Core.Game.LoginBonus
{
    public enum LoginBonusCategory
    {
        StartUp = 1,
        Monthly = 2,
    }
}
