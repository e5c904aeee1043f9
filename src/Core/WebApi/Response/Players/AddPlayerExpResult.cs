/*
 * Result of adding player exp: the previous and current level, max stamina and exp ratio, a
 * LevelUp flag, and the IDs of game content that was opened.
 */
namespace Elsavio.Core.WebApi.Response.Players {
    public class AddPlayerExpResult {
        public AddPlayerExpResult() {
        }
        public float CurrentExpRatio { get; set; }
        public ushort CurrentMaxStamina { get; set; }
        public ushort CurrentPlayerLevel { get; set; }
        public bool LevelUp { get; set; }
        public uint[] OpenGameContentIDs { get; set; }
        public float PreviousExpRatio { get; set; }
        public ushort PreviousMaxStamina { get; set; }
        public ushort PreviousPlayerLevel { get; set; }
    }
}
