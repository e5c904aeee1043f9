using System.Collections.Generic;

namespace Elsavio.Core.Game.Guild
{
    public static class Constant
    {
        /// <summary>
        /// Guild rank → cooperation points needed to reach it. The values are game data the tree
        /// does not hold; the map is empty until they are supplied.
        /// </summary>
        public static readonly Dictionary<GuildRank, ushort> GUILD_RANK_TO_NECESSARY_COOPERATION_POINT_MAP = new Dictionary<GuildRank, ushort>();
    }
}
