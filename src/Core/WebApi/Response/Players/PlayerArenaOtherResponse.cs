/*
 * Another player's arena data: their status, deck characters, total HP and strength, rank, rating
 * point, and win and loss counts split into offense and defense.
 */
namespace Elsavio.Core.WebApi.Response.Players {
    public class PlayerArenaOtherResponse {
        public PlayerArenaOtherResponse() {
        }
        public uint AllHP { get; set; }
        public uint AllStrength { get; set; }
        /// <summary>
        /// These deck characters are PlayerCharacter, whereas the deck that ArenaBattleDeck reads
        /// from PlayerArena uses BattleCharacter, so the two cannot be swapped.
        /// </summary>
        public Elsavio.Core.WebApi.Response.PlayerCharacter[] DeckCharacters { get; set; }
        public uint DefenseLoseNum { get; set; }
        public uint DefenseWinNum { get; set; }
        public uint OffenseLoseNum { get; set; }
        public uint OffenseWinNum { get; set; }
        public Elsavio.Core.WebApi.Response.OtherPlayerStatus OtherPlayerStatus { get; set; }
        public uint Rank { get; set; }
        public uint RatingPoint { get; set; }
    }
}
