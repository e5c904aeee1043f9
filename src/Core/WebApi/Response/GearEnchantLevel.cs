/*
 * One enchant level of a gear, keyed by GearID and EnchantLevel, with its Exp, Gold and float
 * GrowthRate. Master.Gear.GearEnchantLevels holds an array of these.
 */
namespace Elsavio.Core.WebApi.Response {
    public class GearEnchantLevel {
        public GearEnchantLevel() {
        }
        public byte EnchantLevel { get; set; }
        public uint Exp { get; set; }
        public uint GearID { get; set; }
        public uint Gold { get; set; }
        public float GrowthRate { get; set; }
    }
}
