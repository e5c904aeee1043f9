/*
 * Describes one purchasable product on a purchase platform, with its platform-side product ID,
 * price, optional purchase cap and display order. Four ushort counts hold the base, bonus,
 * VipBonus and first bonus numbers, and TextParams fill in its text key.
 */
using Elsavio.Core.Game.Purchase;
 
namespace Elsavio.Core.WebApi.Response.Purchase
{
    public class Product
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public PurchasePlatform Platform { get; set; }
        public string PlatformProductID { get; set; }
        public uint Price { get; set; }
        public uint? MaxPurchaseNum { get; set; }
        public uint OrderPriority { get; set; }
        public bool CanAddProduct { get; set; }
        public ushort BaseNum { get; set; }
        public ushort BonusNum { get; set; }
        public ushort VipBonusNum { get; set; }
        public ushort FirstBonusNum { get; set; }
        public string[] TextParams { get; set; }
    }
}
