/*
 * Screen effects for story scenes, numbered from WhiteOut at 1: fades, backgrounds, a curtain and
 * two shakes, then the flash effects.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryEffectType
    {
        WhiteOut = 1,
        BlackBackground,
        WhiteBackground,
        CurtainAction,
        LongAndMediumShake,
        ShortAndBigShake,
        /// <summary>
        /// Flush entries come in Front and Back pairs: Front takes the odd values 7 to 19, Back the
        /// even 8 to 20.
        /// </summary>
        Flush_White_Front,
        Flush_White_Back,
        Flush_Long_White_Front,
        Flush_Long_White_Back,
        Flush_Blue_White_Front,
        Flush_Blue_White_Back,
        Flush_Long_Blue_White_Front,
        Flush_Long_Blue_White_Back,
        Flush_Blue_Purple_Front,
        Flush_Blue_Purple_Back,
        Flush_Red_Purple_Front,
        Flush_Red_Purple_Back,
        Flush_Navy_Front,
        Flush_Navy_Back,
    }
}
