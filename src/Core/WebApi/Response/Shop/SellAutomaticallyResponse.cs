/*
 * Returns the gold and soul points gained from an automatic sale, the objects that were sold, and
 * the shop error flags.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.Shop
{
    public class SellAutomaticallyResponse
    {
        public ShopError Error { get; set; }
        public uint Gold { get; set; }
        public uint SoulPoint { get; set; }
        public PossessionObject[] SoldObjects { get; set; }
    }
}
