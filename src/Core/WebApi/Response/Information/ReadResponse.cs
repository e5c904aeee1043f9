/*
 * Information read result with a single uint ConfirmedAt and none of the guild version's error or
 * messages.
 */
namespace Elsavio.Core.WebApi.Response.Information {
    public class ReadResponse {
        public ReadResponse() {
        }
        public uint ConfirmedAt { get; set; }
    }
}
