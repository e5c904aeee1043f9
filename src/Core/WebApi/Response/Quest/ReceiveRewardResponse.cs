/*
 * Returns the quest whose reward was received, a NewQuest, the player exp result, and the quest
 * error flags.
 */
using Elsavio.Core.WebApi.Response.Players;

namespace Elsavio.Core.WebApi.Response.Quest
{
    public class ReceiveRewardResponse
    {
        public Quest Quest { get; set; }
        public Quest NewQuest { get; set; }
        public AddPlayerExpResult AddPlayerExpResult { get; set; }
        public QuestError QuestError { get; set; }
    }
}
