/*
 * Extends the other-player status shape with a single flag, CanGreet, for guild members.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class GuildMemberPlayerStatus : OtherPlayerStatus {
        public GuildMemberPlayerStatus() {
        }
        public bool CanGreet { get; set; }
    }
}
