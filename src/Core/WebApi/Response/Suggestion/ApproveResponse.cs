/*
 * Returns the suggestion that was approved.
 */
namespace Elsavio.Core.WebApi.Response.Suggestion
{
    public class ApproveResponse
    {
        public Suggestion Suggestion { get; set; }
    }
}
