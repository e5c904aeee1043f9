/*
 * Reports only whether setting the push notification identifier succeeded.
 */
namespace Elsavio.Core.WebApi.Response.PushNotification
{
    public class SetIdentifierResponse
    {
        public bool Success { get; set; }
    }
}
