/*
 * An Item extended with a uint EnchantExp amount.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class GearEnchantMaterial : Item {
        public GearEnchantMaterial() {
        }
        public uint EnchantExp { get; set; }
    }
}
