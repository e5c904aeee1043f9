/*
 * Returns the suggestions that have not yet been confirmed.
 */
namespace Elsavio.Core.WebApi.Response.Suggestion
{
    public class GetSuggestionsResponse
    {
        public Suggestion[] UnconfirmedSuggestions { get; set; }
    }
}
