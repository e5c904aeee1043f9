/*
 * Help master payload: MasterVersion plus arrays of help categories and tips.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class HelpMasterResponse : IMasterResponse {
        public HelpMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public HelpCategory[] HelpCategories { get; set; }
        public Tip[] Tips { get; set; }
    }
}
