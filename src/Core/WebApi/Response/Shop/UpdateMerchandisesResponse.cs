
/*
 * Returns the shop with updated merchandise, the two next gem costs, and the error flags, matching
 * BuyResponse field for field.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class UpdateMerchandisesResponse
    {
        public Shop Shop { get; set; }
        public ushort InitialEvolutionLevel3UnlockSoulNextNecessaryGem { get; set; }
        public ushort InitialEvolutionLevel4UnlockSoulNextNecessaryGem { get; set; }
        public ShopError Error { get; set; }
    }
}
