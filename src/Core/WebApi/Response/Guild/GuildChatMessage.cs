/*
 * One guild chat message: its ID, its text, CreatedAt as a uint time value, and the
 * OtherPlayerStatus attached to it.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class GuildChatMessage {
        public GuildChatMessage() {
        }
        public uint CreatedAt { get; set; }
        public uint ID { get; set; }
        public string Message { get; set; }
        public Elsavio.Core.WebApi.Response.OtherPlayerStatus OtherPlayerStatus { get; set; }
    }
}
