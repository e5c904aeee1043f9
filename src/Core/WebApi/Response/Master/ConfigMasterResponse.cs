/*
 * Configuration master payload: a MasterVersion string and string settings for store and official
 * pages, a license page, an app ID and game version pair, and base URLs with version hashes.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class ConfigMasterResponse : IMasterResponse {
        public ConfigMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public string AppStoreUrl { get; set; }
        public string GooglePlayUrl { get; set; }
        public string OfficialWebsiteUrl { get; set; }
        public string OfficialWikiUrl { get; set; }
        public string SoftwareLicenseUrl { get; set; }
        public string PhotonAppID { get; set; }
        public string PhotonGameVersion { get; set; }
        /// <summary>
        /// The asset bundle, image and opening movie settings each come as a URL string paired with
        /// a version hash string.
        /// </summary>
        public string AssetBundleBaseUrl { get; set; }
        public string AssetBundleVersionHash { get; set; }
        public string ImageBaseUrl { get; set; }
        public string ImageVersionHash { get; set; }
        public string OpeningMovieUrl { get; set; }
        public string OpeningMovieVersionHash { get; set; }
    }
}
