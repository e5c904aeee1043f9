/*
 * Purchase platform codes: GooglePlay is 1, and the two mock receipt codes are 100 and 101.
 */
namespace Elsavio.Core.Game.Purchase
{
    public enum PurchasePlatform
    {
        GooglePlay = 1,
        MockValidReceipt = 100,
        MockInvalidReceipt = 101,
    }
}
