/*
 * Sound play type with no named members, so without a cast its only value is the default, 0.
 */
namespace Elsavio.Core.Game.Sound
{
    public enum SoundPlayType
    {
    }
}
