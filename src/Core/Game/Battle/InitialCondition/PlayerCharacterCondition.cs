/*
 * Starting values for one player character in a battle; each nullable one stays null until a
 * caller sets it.
 */
namespace Elsavio.Core.Game.Battle.InitialCondition {
    public class PlayerCharacterCondition {
        public PlayerCharacterCondition() {
        }
        public float? DamageCoefficient { get; set; }
        public ushort? Energy { get; set; }
        public uint? HP { get; set; }
        public uint PlayerCharacterID { get; set; }
    }
}
