/*
 * Returns ResetNum together with an error flag that is set when the battle count does not need
 * resetting.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class ResetBattleNumResponse
    {
        public StoryError Error { get; set; }
        public uint ResetNum { get; set; }
    }
}
