/*
 * Response body that wraps an array of Trial entries.
 */
#region

using Elsavio.Core.WebApi.Response.Master;

#endregion

namespace Elsavio.Core.WebApi.Response.Trial
{
    public class ListResponse
    {
        public Trial[] Trials { get; set; }
    }
}
