/*
 * Returns the push notification target and time flag arrays after configuration.
 */
using Elsavio.Core.Game.PushNotification;

namespace Elsavio.Core.WebApi.Response.PushNotification
{
    public class ConfigureResponse
    {
        public TargetFlag[] TargetFlags { get; set; }
        public TimeFlag[] TimeFlags { get; set; }
    }
}
