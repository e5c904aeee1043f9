/*
 * Wraps the array of quests returned for the quest list.
 */
namespace Elsavio.Core.WebApi.Response.Quest
{
    public class ListResponse
    {
        public Quest[] Quests { get; set; }
    }
}
