/*
 * Game story master payload: MasterVersion plus the array of stories.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class GameStoryMasterResponse : IMasterResponse {
        public GameStoryMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public GameStory[] GameStories { get; set; }
    }
}
