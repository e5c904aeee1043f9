/*
 * How long story auto mode waits, from none at 0 to long at 3.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryAutoModeWaitTimeType
    {
        NoWaitTime = 0,
        ShortWaitTime,
        NormalWaitTime,
        LongWaitTime,
    }
}
