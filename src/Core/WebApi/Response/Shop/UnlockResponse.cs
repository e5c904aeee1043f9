
/*
 * Returns the shop after an unlock together with a CharacterID, the next gem costs for initial
 * evolution level 3 and level 4 souls, and the error flags.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class UnlockResponse
    {
        public Shop Shop { get; set; }
        public uint CharacterID { get; set; }
        public ushort InitialEvolutionLevel3UnlockSoulNextNecessaryGem { get; set; }
        public ushort InitialEvolutionLevel4UnlockSoulNextNecessaryGem { get; set; }
        public ShopError Error { get; set; }
    }
}
