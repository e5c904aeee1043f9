/*
 * Same shape as GearEnchantMaterial: an Item with a uint EnchantExp.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class GearPiece : Item {
        public GearPiece() {
        }
        public uint EnchantExp { get; set; }
    }
}
