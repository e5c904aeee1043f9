/*
 * Wraps a single story episode, including its stages and unlock details.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class EpisodeResponse
    {
        public StoryEpisode StoryEpisode { get; set; }
    }
}
