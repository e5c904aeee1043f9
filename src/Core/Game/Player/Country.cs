/*
 * Has no members, so every value must be cast from an integer.
 */
namespace Elsavio.Core.Game.Player
{
    public enum Country
    {
    }
}
