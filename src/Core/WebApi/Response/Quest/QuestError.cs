/*
 * Holds a single error flag that is set when the quest is not open.
 */
namespace Elsavio.Core.WebApi.Response.Quest
{
    public class QuestError
    {
        public bool IsNotOpen { get; set; }
    }
}
