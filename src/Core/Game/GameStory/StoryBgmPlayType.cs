/*
 * How story music plays; Stop, its only member, is 1.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryBgmPlayType
    {
        Stop = 1,
    }
}
