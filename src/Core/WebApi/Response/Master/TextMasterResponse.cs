/*
 * Text master payload: MasterVersion plus the dynamic text entries.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class TextMasterResponse : IMasterResponse {
        public TextMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public DynamicText[] DynamicTexts { get; set; }
    }
}
