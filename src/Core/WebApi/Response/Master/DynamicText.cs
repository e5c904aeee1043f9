/*
 * A text entry keyed by a string ID, unlike the uint IDs used elsewhere.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class DynamicText {
        public DynamicText() {
        }
        public string ID { get; set; }
        public string Text { get; set; }
    }
}
