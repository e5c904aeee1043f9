/*
 * Pairs another player's public status with a damage value that player dealt against a guild raid
 * boss.
 */
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.RaidBoss
{
    public class PlayerGuildRaidBoss
    {
        public OtherPlayerStatus Player { get; set; }
        public uint Damage { get; set; }
    }
}
