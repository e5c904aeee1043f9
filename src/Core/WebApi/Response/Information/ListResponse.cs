/*
 * Information list result holding only an array of Information entries.
 */
namespace Elsavio.Core.WebApi.Response.Information {
    public class ListResponse {
        public ListResponse() {
        }
        public Information[] Informations { get; set; }
    }
}
