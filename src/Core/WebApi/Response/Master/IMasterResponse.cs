namespace Elsavio.Core.WebApi.Response.Master {
    /// <summary>
    /// A master response as the masters load and cache it; MasterVersion keys the cache entry.
    /// </summary>
    public interface IMasterResponse {
        string MasterVersion { get; }
    }
}
