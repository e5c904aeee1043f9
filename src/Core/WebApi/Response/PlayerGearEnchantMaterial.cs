/*
 * Pairs a gear enchant material ID with how many of it the player holds.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerGearEnchantMaterial
    {
        public uint GearEnchantMaterialID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
