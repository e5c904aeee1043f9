/*
 * Emotions a story character can show, numbered from Surprise at 1 to Impatience at 8.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryCharacterEmotionType
    {
        Surprise = 1,
        Anger,
        Sweat,
        Question,
        Fun,
        Silence,
        Confused,
        Impatience,
    }
}
