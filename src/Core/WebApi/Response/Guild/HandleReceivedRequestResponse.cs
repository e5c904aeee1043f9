/*
 * Result shape that pairs the requester's player status with a guild error, both as settable
 * properties.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class HandleReceivedRequestResponse  {
        public HandleReceivedRequestResponse() {
        }
        public OtherPlayerStatus Requester { get; set; }
        public GuildError Error { get; set; }
    }
}
