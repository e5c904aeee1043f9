/*
 * Login result holding an AccountError, the player's ID, the full PlayerStatus and a SessionID
 * string, all settable so a deserializer can fill them.
 */
namespace Elsavio.Core.WebApi.Response.Account {
    public class LoginResponse {
        public LoginResponse() {
        }
        public AccountError Error { get; set; }
        public uint PlayerID { get; set; }
        public Elsavio.Core.WebApi.Response.PlayerStatus PlayerStatus { get; set; }
        public string SessionID { get; set; }
    }
}
