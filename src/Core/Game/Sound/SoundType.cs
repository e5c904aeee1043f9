/*
 * Sound kinds numbered by position: Bgm is 1, SE is 2 and Voice is 3.
 */
namespace Elsavio.Core.Game.Sound
{
    public enum SoundType
    {
        Bgm = 1,
        SE,
        Voice,
    }
}
