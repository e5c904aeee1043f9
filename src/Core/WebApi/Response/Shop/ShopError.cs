/*
 * Independent flags for the shop not being open, the merchandise needing an update, or there being
 * nothing sellable.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class ShopError
    {
        public bool ShopIsNotOpen { get; set; }
        public bool ShouldUpdateMerchandises { get; set; }
        public bool NoSellableItem { get; set; }
    }
}
