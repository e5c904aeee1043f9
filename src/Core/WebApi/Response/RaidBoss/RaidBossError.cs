/*
 * Flags a request that failed because the raid boss or the guild was not found.
 */
namespace Elsavio.Core.WebApi.Response.RaidBoss
{
    public class RaidBossError
    {
        public bool RaidBossNotFound { get; set; }
        public bool GuildNotFound { get; set; }
    }
}
