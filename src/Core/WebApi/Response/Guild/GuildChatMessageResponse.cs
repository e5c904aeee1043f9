/*
 * Carries a guild error in a public field plus an array of guild chat messages.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class GuildChatMessageResponse {
        public GuildError Error;
        public GuildChatMessageResponse() {
        }
        public GuildChatMessage[] Messages { get; set; }
    }
}
