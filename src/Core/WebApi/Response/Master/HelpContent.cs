/*
 * One help entry with title and body text keys, and a uint order priority like its category's.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class HelpContent {
        public HelpContent() {
        }
        public uint ID { get; set; }
        public string TitleTextKey { get; set; }
        public string BodyTextKey { get; set; }
        public uint OrderPriority { get; set; }
    }
}
