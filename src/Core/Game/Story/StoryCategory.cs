namespace Elsavio.Core.Game.Story
{
    public enum StoryCategory
    {
        NormalStory = 1,
        // Assumed: the elite (back-story) world is 2, as its stages' StageType.BackStoryStage is.
        BackStory = 2,
    }
}
