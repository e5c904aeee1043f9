/*
 * A character's gear at one PromotionLevel, keyed by CharacterID, with six slots GearID1 to
 * GearID6.
 */
namespace Elsavio.Core.WebApi.Response.Character {
    public class CharacterGear {
        public CharacterGear() {
        }
        public uint CharacterID { get; set; }
        /// <summary>
        /// The slots are six separate properties, not an array, so any loop over them must name
        /// each slot.
        /// </summary>
        public uint GearID1 { get; set; }
        public uint GearID2 { get; set; }
        public uint GearID3 { get; set; }
        public uint GearID4 { get; set; }
        public uint GearID5 { get; set; }
        public uint GearID6 { get; set; }
        public byte PromotionLevel { get; set; }
    }
}
