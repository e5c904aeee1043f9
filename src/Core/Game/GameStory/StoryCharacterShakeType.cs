/*
 * Declares no members; any value must be cast from an integer.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryCharacterShakeType
    {
    }
}
