/*
 * One shop slot: its ID, display ID and display number, what is sold and what must be paid (both
 * as possession objects), and flags for already bought, closed soul and can buy.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.Shop
{
    public class Merchandise
    {
        public uint ID { get; set; }
        public uint DisplayID { get; set; }
        public byte DisplayNo { get; set; }
        public PossessionObject MerchandisePossessionObject { get; set; }
        public PossessionObject PaymentPossessionObject { get; set; }
        public bool HasAlreadyBought { get; set; }
        public bool IsClosedSoul { get; set; }//要は扉が未開封であることを示すフラグ
        public bool CanBuy { get; set; }
    }
}
