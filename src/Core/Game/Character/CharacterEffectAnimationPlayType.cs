/*
 * How an effect animation plays; Loop, its only member, is zero.
 */
namespace Elsavio.Core.Game.Character
{
    public enum CharacterEffectAnimationPlayType
    {
        Loop = 0,
    }
}
