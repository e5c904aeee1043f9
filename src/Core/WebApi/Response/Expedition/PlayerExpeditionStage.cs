/*
 * One expedition stage with an ID and a Step: a player's name, level and PlayerCharacter list, the
 * reward possession objects and the TreasureState.
 */
namespace Elsavio.Core.WebApi.Response.Expedition {
    public class PlayerExpeditionStage {
        public PlayerExpeditionStage() {
        }
        public uint ID { get; set; }
        public Elsavio.Core.WebApi.Response.PlayerCharacter[] PlayerCharacters { get; set; }
        public ushort PlayerLevel { get; set; }
        public string PlayerName { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Rewards { get; set; }
        public byte Step { get; set; }
        public Elsavio.Core.Game.Expedition.TreasureState TreasureState { get; set; }
    }
}
