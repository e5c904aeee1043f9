/*
 * Push-notification target codes numbered 1 to 5 by position. Only MaxStamina sets its value, so
 * inserting or moving a member renumbers every member after it.
 */
namespace Elsavio.Core.Game.PushNotification
{
    public enum TargetFlag
    {
        MaxStamina = 1,
        MaxBP,
        MaxActionPoint,
        NormalRaidBossDiscovery,
        BigRaidBossDiscovery,
    }
}
