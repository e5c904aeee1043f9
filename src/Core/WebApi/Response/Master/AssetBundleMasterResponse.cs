/*
 * Asset bundle master payload: a MasterVersion string plus the array of asset bundle records.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class AssetBundleMasterResponse : IMasterResponse {
        public AssetBundleMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public AssetBundle[] AssetBundles { get; set; }
    }
}
