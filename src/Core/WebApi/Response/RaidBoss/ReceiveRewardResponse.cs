/*
 * Returns the discovery and entry reward arrays for a raid boss, together with error flags.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.RaidBoss
{
    public class ReceiveRewardResponse
    {
        public RaidBossError Error { get; set; }
        public PossessionObject[] DiscoveryRewards { get; set; }
        public PossessionObject[] EntryRewards { get; set; }
    }
}
