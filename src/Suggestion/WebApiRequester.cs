/*
 * Wraps the suggestion Web API endpoints in static methods. Fetching suggestions is a Get, while
 * approving or rejecting one is a Post. Each method builds a private request object carrying the
 * trigger as a byte and returns the shared requester's observable of the typed response.
 */
using UniRx;
using Elsavio.Core.Game.Suggestion;
using Elsavio.WebApi;
using Elsavio.Core.WebApi.Response.Suggestion;

namespace Elsavio.Suggestion
{
    public class WebApiRequester
    {
        /// <summary>
        /// Only the trigger is sent here, cast from its enum to a byte, so the request names no
        /// suggestion ID.
        /// </summary>
        public static IObservable<GetSuggestionsResponse> GetSuggestions(SuggestionTrigger suggestionTrigger)
        {
            return GlobalContainer.WebApiRequester.Get<GetSuggestionsRequest, GetSuggestionsResponse>(
                "Suggestion/GetSuggestions",
                new GetSuggestionsRequest
                {
                    SuggestionTrigger = (byte)suggestionTrigger
                });
        }

        /// <summary>
        /// Approve and Reject send the same two fields and differ only in path and response type,
        /// so a change to one payload likely needs the same change in the other.
        /// </summary>
        public static IObservable<ApproveResponse> Approve(uint suggestionId, SuggestionTrigger suggestionTrigger)
        {
            return GlobalContainer.WebApiRequester.Post<ApproveRequest, ApproveResponse>(
                "Suggestion/Approve",
                new ApproveRequest
                {
                    SuggestionID = suggestionId,
                    SuggestionTrigger = (byte)suggestionTrigger,
                });
        }

        public static IObservable<RejectResponse> Reject(uint suggestionId, SuggestionTrigger suggestionTrigger)
        {
            return GlobalContainer.WebApiRequester.Post<RejectRequest, RejectResponse>(
                "Suggestion/Reject",
                new RejectRequest
                {
                    SuggestionID = suggestionId,
                    SuggestionTrigger = (byte)suggestionTrigger,
                });
        }

        /// <summary>
        /// These request classes are private and exist only to shape the payloads built above.
        /// </summary>
        class GetSuggestionsRequest
        {
            public byte SuggestionTrigger { get; set; }
        }

        class ApproveRequest
        {
            public uint SuggestionID { get; set; }
            public byte SuggestionTrigger { get; set; }
        }

        class RejectRequest
        {
            public uint SuggestionID { get; set; }
            public byte SuggestionTrigger { get; set; }
        }
   }
}
