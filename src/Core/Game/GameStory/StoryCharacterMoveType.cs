/*
 * Story character movements: MessageOnly at 0, then wipe in, out and both, plain and reversed, up
 * to 7.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryCharacterMoveType
    {
        MessageOnly = 0,
        WipeIn,
        WipeOut,
        WipeInAndOut,
        WipeInReverse,
        WipeOutReverse,
        WipeInAndOutReverse,
        WipeOutReverseDirection,
    }
}
