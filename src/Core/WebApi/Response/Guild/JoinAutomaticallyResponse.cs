/*
 * Result of an automatic join: a guild error plus the NewGuild, both as plain properties.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class JoinAutomaticallyResponse {
        public JoinAutomaticallyResponse() {
        }
        public GuildError Error { get; set; }
        public Guild NewGuild { get; set; }
    }
}
