/*
 * Declares no members; its values can come only from integer casts.
 */
namespace Elsavio.Core.Game.Battle
{
    public enum WaveGaugeType
    {
    }
}
