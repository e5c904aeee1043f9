/*
 * A tip that holds only a text key string.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Tip  {
        public Tip() {
        }
        public string TextKey { get; set; }
    }
}
