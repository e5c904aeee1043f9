/*
 * Returns the offered products together with purchase error flags and the player's status.
 */
using Elsavio.Core.WebApi.Response.Purchase;

namespace Elsavio.Core.WebApi.Response.Purchase
{
    public class ProductListResponse
    {
        public PurchaseError Error { get; set; }
        public PlayerStatus PlayerStatus { get; set; }
        public Product[] Products { get; set; }
    }
}
