/*
 * Holds a guild error, the greeted reward possession objects and an array of statuses for the
 * players who greeted.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.WebApi.Response.Possession;
    public class ReceiveGreetedRewardResponse {
        public ReceiveGreetedRewardResponse() {
        }
        public GuildError Error { get; set; }
        public PossessionObject[] GreetedRewards { get; set; }
        public OtherPlayerStatus[] GreetingPlayers { get; set; }
    }
}
