/*
 * A player's expedition state: whether it is active, the optional ExpeditionID and ClearStep, its
 * stages, the PlayerCharacterCondition of each character, ResetNum beside MaxResetNum, and whether
 * a reward can be received.
 */
namespace Elsavio.Core.WebApi.Response.Expedition {
    public class PlayerExpedition {
        public PlayerExpedition() {
        }
        public bool CanReceiveReward { get; set; }
        /// <summary>
        /// ClearStep and ExpeditionID are nullable, so they can be absent when no expedition is
        /// set.
        /// </summary>
        public byte? ClearStep { get; set; }
        public uint? ExpeditionID { get; set; }
        public bool IsActive { get; set; }
        public byte MaxResetNum { get; set; }
        public Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[] PlayerCharacterConditions { get; set; }
        public byte ResetNum { get; set; }
        public PlayerExpeditionStage[] Stages { get; set; }
    }
}
