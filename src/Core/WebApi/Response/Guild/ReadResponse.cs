/*
 * Guild read result: an error field, a chat message array and a uint ConfirmedAt; the namespace
 * keeps it apart from the Information ReadResponse.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class ReadResponse {
        public GuildError Error;
        public ReadResponse() {
        }
        public GuildChatMessage[] Messages { get; set; }
        public uint ConfirmedAt { get; set; }
    }
}
