/*
 * Push-notification hour-band codes numbered 1 to 7 by position, starting with HOUR_00_06, so
 * adding a member between two others shifts the later codes.
 */
namespace Elsavio.Core.Game.PushNotification
{
    public enum TimeFlag
    {
        HOUR_00_06 = 1,
        HOUR_70_09,
        HOUR_10_11,
        HOUR_12_13,
        HOUR_14_17,
        HOUR_18_21,
        HOUR_22_23,
    }
}
