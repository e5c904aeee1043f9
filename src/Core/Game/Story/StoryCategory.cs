namespace Elsavio.Core.Game.Story
{
    public enum StoryCategory
    {
        NormalStory = 1,
    }
}
