/*
 * Links a material item ID to a craft gear ID, with a ushort count of the required material.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class GearRecipe {
        public GearRecipe() {
        }
        public uint MaterialItemID { get; set; }
        public uint CraftGearID { get; set; }
        public ushort NecessaryMaterialNum { get; set; }
    }
}
