/*
 * Sends a customer support message to the server. CreateTicket packs the e-mail address and
 * message into a private request object and posts it to the CustomerSupport/CreateTicket endpoint
 * through the shared requester, returning the reply as an observable.
 */
#region

using Elsavio.Core.WebApi.Response.CustomerSupport;
using System;
using UniRx;

#endregion

namespace Elsavio.CustomerSupport
{
    public class WebApiRequester
    {
        private class CreateTicketRequest
        {
            public string Email { get; set; }
            public string Message { get; set; }
        }

        public static IObservable<CreateTicketResponse> CreateTicket(string email, string message)
        {
            var request = new CreateTicketRequest
            {
                Email = email,
                Message = message
            };

            return GlobalContainer.WebApiRequester.Post<CreateTicketRequest, CreateTicketResponse>("CustomerSupport/CreateTicket", request);
        }
    }
}
