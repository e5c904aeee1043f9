/*
 * Returns the opening story confirmation flag for the episode.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class ConfirmEpisodeOpeningStoryResponse
    {
        public bool HasConfirmedOpeningStory { get; set; }
    }
}
