/*
 * Pairs a guild error with the target player's status after an executive role is removed; it has
 * the same shape as the lay-off result.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.Game.Guild;
    public class RemoveExecutiveRoleResponse {
        public RemoveExecutiveRoleResponse() {
        }
        public GuildError Error { get; set; }
        public OtherPlayerStatus TargetPlayer { get; set; }
    }
}
