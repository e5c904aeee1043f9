/*
 * One CPU battle: its ID, its FieldID, its waves, the character exp and gold amounts, and the
 * possession objects that may drop.
 */
namespace Elsavio.Core.WebApi.Response.Battle {
    public class CpuBattle {
        public CpuBattle() {
        }
        public uint CharacterExp { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] DroppablePossessionObjects { get; set; }
        public uint FieldID { get; set; }
        public uint Gold { get; set; }
        public uint ID { get; set; }
        public BattleWave[] Waves { get; set; }
    }
}
