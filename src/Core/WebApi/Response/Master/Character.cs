/*
 * Master row of one character: Strength, Agility and Intellect with their growth values, secondary
 * battle stats, six action IDs, action sequences, animation sounds, gear as two jagged arrays,
 * position, layer and order priority, tag flags, a text key and optional UI sounds.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Character {
        public Character() {
        }
        public byte Accuracy { get; set; }
        /// <summary>
        /// Action IDs are numbered from 0 to 5, unlike GearID1 to GearID6 in CharacterGear, which
        /// start at 1.
        /// </summary>
        public uint ActionID0 { get; set; }
        public uint ActionID1 { get; set; }
        public uint ActionID2 { get; set; }
        public uint ActionID3 { get; set; }
        public uint ActionID4 { get; set; }
        public uint ActionID5 { get; set; }
        public CharacterActionSequence[] ActionSequences { get; set; }
        public float Agility { get; set; }
        public float AgilityGrowth { get; set; }
        public CharacterAnimationSound[] AnimationSounds { get; set; }
        public uint ArmorPenetration { get; set; }
        public byte Dodge { get; set; }
        public ushort EnergyRegen { get; set; }
        public ushort EvolutionType { get; set; }
        /// <summary>
        /// GearIDs and Gears are jagged arrays of arrays, so the inner lengths can differ and each
        /// index needs its own bounds check.
        /// </summary>
        public uint[][] GearIDs { get; set; }
        public Gear[][] Gears { get; set; }
        public uint HPRegen { get; set; }
        public uint ID { get; set; }
        public uint IgnoreMagicResistance { get; set; }
        public byte ImproveHealings { get; set; }
        public byte InitialEvolutionLevel { get; set; }
        public float Intellect { get; set; }
        public float IntellectGrowth { get; set; }
        public uint LifeStealRating { get; set; }
        public uint MagicCrit { get; set; }
        public uint OrderInLayer { get; set; }
        public uint OrderPriority { get; set; }
        public byte Position { get; set; }
        public byte ReduceEnergyCost { get; set; }
        public byte StatusType { get; set; }
        public float Strength { get; set; }
        public float StrengthGrowth { get; set; }
        /// <summary>
        /// TagFlags is a string, not an integer, so it cannot be tested with bitwise operators.
        /// </summary>
        public string TagFlags { get; set; }
        public string TextKey { get; set; }
        public uint? UISoundID1 { get; set; }
        public uint? UISoundID2 { get; set; }
    }
}
