/*
 * Same two members as the automatic-join result, an error and the NewGuild, in a separate type.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class JoinResponse {
        public JoinResponse() {
        }
        public GuildError Error { get; set; }
        public Guild NewGuild { get; set; }
    }
}
