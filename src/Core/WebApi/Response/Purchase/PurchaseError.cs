/*
 * Flags why a purchase request failed: the purchase is not open, or the product cannot be applied.
 */
namespace Elsavio.Core.WebApi.Response.Purchase
{
    public class PurchaseError
    {
        public bool IsNotOpen { get; set; }
        public bool CannotApplyProduct { get; set; }

    }
}
