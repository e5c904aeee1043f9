/*
 * Returns the suggestion that was rejected.
 */
namespace Elsavio.Core.WebApi.Response.Suggestion
{
    public class RejectResponse
    {
        public Suggestion Suggestion { get; set; }
    }
}
