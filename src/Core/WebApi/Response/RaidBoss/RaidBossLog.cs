/*
 * Records one damage entry: which player dealt it, how much damage, and when it happened, with the
 * time held as a uint.
 */
using Elsavio.Core.WebApi.Response.Players;

namespace Elsavio.Core.WebApi.Response.RaidBoss
{
    public class RaidBossLog
    {
        public OtherPlayerStatus Player { get; set; }
        public uint Damage { get; set; }
        public uint CreatedAt { get; set; }
    }
}
