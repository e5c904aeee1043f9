/*
 * Help category: an ID, a text key, a uint order priority and the help contents it holds.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class HelpCategory {
        public HelpCategory() {
        }
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public uint OrderPriority { get; set; }
        public HelpContent[] HelpContents { get; set; }
    }
}
