/*
 * Extra effects for a story character's animation; Secret, the only member, is 1.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum AdditionalCharacterAnimationEffect
    {
        Secret = 1,
    }
}
