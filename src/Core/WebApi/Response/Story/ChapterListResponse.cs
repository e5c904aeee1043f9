/*
 * Wraps the story chapters array returned for the chapter list.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class ChapterListResponse
    {
        public StoryChapter[] StoryChapters { get; set; }
    }
}
