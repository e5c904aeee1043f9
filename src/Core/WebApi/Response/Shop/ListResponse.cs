/*
 * Lists the shops with the same two ushort gem costs and the same error flags that the buy, unlock
 * and update responses also carry.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class ListResponse
    {
        public Shop[] Shops { get; set; }
        public ushort InitialEvolutionLevel3UnlockSoulNextNecessaryGem { get; set; }
        public ushort InitialEvolutionLevel4UnlockSoulNextNecessaryGem { get; set; }
        public ShopError Error { get; set; }
    }
}
