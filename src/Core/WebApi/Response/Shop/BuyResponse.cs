/*
 * Returns the shop after a purchase, the next gem costs to unlock initial evolution level 3 and
 * level 4 souls, and the shop error flags.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class BuyResponse
    {
        public Shop Shop { get; set; }
        public ushort InitialEvolutionLevel3UnlockSoulNextNecessaryGem { get; set; }
        public ushort InitialEvolutionLevel4UnlockSoulNextNecessaryGem { get; set; }
        public ShopError Error { get; set; }
    }
}
