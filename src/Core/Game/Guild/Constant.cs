using System.Collections.Generic;

namespace Elsavio.Core.Game.Guild
{
    public static class Constant
    {
        /// <summary>
        /// Guild rank → cooperation points needed to reach it. The tree holds no values: these are
        /// assumed, doubling toward S (RaidGuildRankPanel reads D to S, the rank above the guild's).
        /// </summary>
        public static readonly Dictionary<GuildRank, ushort> GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP = new Dictionary<GuildRank, ushort> {
            { GuildRank.D, 500 }, { GuildRank.C, 1000 }, { GuildRank.B, 2000 }, { GuildRank.A, 4000 }, { GuildRank.S, 8000 },
        };
    }
}
