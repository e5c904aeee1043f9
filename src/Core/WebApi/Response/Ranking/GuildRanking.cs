/*
 * One guild's ranking row, with Rank and UniqueRank, nullable previous ranks so that an absent
 * previous rank differs from zero, a signed Value, and the guild itself.
 */
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.Core.WebApi.Response.Ranking
{
    public class GuildRanking
    {
        public uint Rank { get; set; }
        public uint UniqueRank { get; set; }

        public uint? PreviousRank { get; set; }
        public uint? PreviousUniqueRank { get; set; }

        public int Value { get; set; }
        public Guild.Guild Guild { get; set; }
    }
}
