/*
 * Sound master payload: MasterVersion plus the array of sound rows.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class SoundMasterResponse : IMasterResponse {
        public SoundMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public Sound[] Sounds { get; set; }
    }
}
