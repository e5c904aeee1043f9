/*
 * Declares no members, so every value comes from an integer cast.
 */
namespace Elsavio.Core.Game.Character
{
    public enum CharacterEffectAnimationPosition
    {
    }
}
