/*
 * Suggestion trigger codes numbered 1 to 3 by position, StoryChapter1Clear being 1.
 */
namespace Elsavio.Core.Game.Suggestion
{
    public enum SuggestionTrigger
    {
        StoryChapter1Clear = 1,
        ArenaWin10,
        GachaInitialEvolutionLevel4Character,
    }
}
