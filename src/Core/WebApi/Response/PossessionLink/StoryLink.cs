/*
 * Locates one story stage by its stage, chapter and episode IDs within a story category, with the
 * stage text key and an open flag.
 */
using Elsavio.Core.Game.Story;

namespace Elsavio.Core.WebApi.Response.PossessionLink
{
    public class StoryLink
    {
        public uint StageID { get; set; }
        public string StageTextKey { get; set; }
        public StoryCategory StoryCategory { get; set; }
        public uint ChapterID { get; set; }
        public uint EpisodeID { get; set; }
        public bool IsOpen { get; set; }
    }
}
