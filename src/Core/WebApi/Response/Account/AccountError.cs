/*
 * Error part of LoginResponse, with a single UnexpectedError flag.
 */
namespace Elsavio.Core.WebApi.Response.Account {
    public class AccountError {
        public AccountError() {
        }
        public bool UnexpectedError { get; set; }
    }
}
