/*
 * Stage kinds, both set explicitly; BackStoryStage is 2, the same number as
 * StoryCategory.BackStory.
 */
namespace Elsavio.Core.Game.Story
{
    public enum StageType
    {
        NormalStage = 1,
        BackStoryStage = 2,
    }
}
