/*
 * Holds a single flag that is set when the battle count does not need resetting, shared by the
 * reset and quick battle responses.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class StoryError
    {
        public bool NotNeedToResetBattleNum { get; set; }
    }
}
