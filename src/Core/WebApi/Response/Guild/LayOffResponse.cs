/*
 * Pairs a guild error with the status of the player that the lay-off targeted.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class LayOffResponse {
        public LayOffResponse() {
        }
        public GuildError Error { get; set; }
        public OtherPlayerStatus TargetPlayer { get; set; }
    }
}
