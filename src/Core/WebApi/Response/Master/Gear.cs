/*
 * Master row of one gear: its level and rarity, base stats with growth values, attack, armor and
 * resistances, enchant data (exp given, max level and max exp, exp needed per step, and per-level
 * rows), and ActionLevelUP.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Gear {
        public Gear() {
        }
        public byte Accuracy { get; set; }
        public ushort ActionLevelUP { get; set; }
        public float Agility { get; set; }
        public float AgilityGrowth { get; set; }
        public uint Armor { get; set; }
        public uint ArmorPenetration { get; set; }
        /// <summary>
        /// Dodge, EnergyRegen, HPRegen, ImproveHealings and LifeStealRating are floats here but
        /// integer types in Master.Character, so adding gear stats to a character's needs a
        /// conversion.
        /// </summary>
        public float Dodge { get; set; }
        public float EnergyRegen { get; set; }
        public ushort GearEnchantExp { get; set; }
        /// <summary>
        /// Each GearEnchantLevel in GearEnchantLevels carries its own GearID and EnchantLevel
        /// beside Exp, Gold and GrowthRate.
        /// </summary>
        public Elsavio.Core.WebApi.Response.GearEnchantLevel[] GearEnchantLevels { get; set; }
        public uint HP { get; set; }
        public float HPRegen { get; set; }
        public uint ID { get; set; }
        public uint IgnoreMagicResistance { get; set; }
        public float ImproveHealings { get; set; }
        public float Intellect { get; set; }
        public float IntellectGrowth { get; set; }
        public ushort Level { get; set; }
        public float LifeStealRating { get; set; }
        public uint MagicCrit { get; set; }
        public uint MagicPower { get; set; }
        public uint MagicResistance { get; set; }
        public uint MaxEnchantExp { get; set; }
        public byte MaxEnchantLevel { get; set; }
        /// <summary>
        /// NecessaryEnchantExpMaps holds ushort values, while MaxEnchantExp is a uint, so a total
        /// of several map values can exceed what one entry holds.
        /// </summary>
        public ushort[] NecessaryEnchantExpMaps { get; set; }
        public uint PhysicalAttack { get; set; }
        public uint PhysicalCrit { get; set; }
        public uint Rarity { get; set; }
        public byte ReduceEnergyCost { get; set; }
        public float Strength { get; set; }
        public float StrengthGrowth { get; set; }
        public string TextKey { get; set; }
    }
}
