/*
 * Returns the current push notification target and time flags, in the same shape as the configure
 * response.
 */
using Elsavio.Core.Game.PushNotification;

namespace Elsavio.Core.WebApi.Response.PushNotification
{
    public class GetConfigResponse
    {
        public TargetFlag[] TargetFlags { get; set; }
        public TimeFlag[] TimeFlags { get; set; }
    }
}
