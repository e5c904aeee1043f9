/*
 * Result shape holding a Guild object from the game guild namespace together with a guild error.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class HandleRequestResponse {
        public HandleRequestResponse() {
        }
        public Guild Guild { get; set; }
        public GuildError Error { get; set; }
    }
}
