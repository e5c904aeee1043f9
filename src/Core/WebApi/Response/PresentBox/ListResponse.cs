/*
 * Wraps the array of present boxes returned by the list request.
 */
namespace Elsavio.Core.WebApi.Response.PresentBox
{
    public class ListResponse
    {
        public PresentBox[] PresentBoxes { get; set; }
    }
}
