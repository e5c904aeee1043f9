/*
 * One player's ranking row, with current and previous Rank and UniqueRank, a signed Value, and the
 * player's public status; unlike GuildRanking, the previous ranks here are not nullable.
 */
namespace Elsavio.Core.WebApi.Response.Ranking
{
    public class PlayerRanking
    {
        public uint Rank { get; set; }
        public uint UniqueRank { get; set; }
        public uint PreviousRank { get; set; }
        public uint PreviousUniqueRank { get; set; }
        public int Value { get; set; }
        public OtherPlayerStatus PlayerStatus { get; set; }
    }
}
