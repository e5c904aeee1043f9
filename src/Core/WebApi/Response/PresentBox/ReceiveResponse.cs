/*
 * Returns the present boxes received in this request.
 */
namespace Elsavio.Core.WebApi.Response.PresentBox
{
    public class ReceiveResponse
    {
        public PresentBox[] ReceivingPresentBoxes { get; set; }
    }
}
