/*
 * Wraps a guild request around the requesting player's status, its only member.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class GuildRequest  {
        public GuildRequest() {
        }
        public OtherPlayerStatus Requester { get; set; }
    }
}
