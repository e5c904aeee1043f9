/*
 * Own-guild response: error flags, the guild and its members, a guild being requested, pending
 * requests, GreetingNum against MaxGreetingNum, and the unconfirmed greeted count.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class GetOwnResponse {
        public GetOwnResponse() {
        }
        public GuildError Error { get; set; }
        public byte GreetingNum { get; set; }
        public Guild Guild { get; set; }
        public GuildMemberPlayerStatus[] GuildMembers { get; set; }
        public byte MaxGreetingNum { get; set; }
        public Guild RequestingGuild { get; set; }
        public GuildRequest[] Requests { get; set; }
        public uint UnconfirmedGreetedNum { get; set; }
    }
}
