/*
 * A shop as the web API returns it. It holds its merchandise, the possession it takes as payment,
 * the possession spent on a manual refresh, and manual refreshes done against a maximum.
 */
namespace Elsavio.Core.WebApi.Response.Shop {
    public class Shop {
        public Shop() {
        }
        public bool CanUpdateMerchandisesManually { get; set; }
        public ushort CurrentMerchandiseManualUpdateNum { get; set; }
        public uint ID { get; set; }
        public bool IsOpen { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject ManualUpdatePossessionObject { get; set; }
        public ushort MaxMerchandiseManualUpdateNum { get; set; }
        public Merchandise[] Merchandises { get; set; }
        /// <summary>
        /// Nullable, so a response may carry no scheduled update time; readers must check HasValue.
        /// </summary>
        public DateTime? NextMerchandiseScheduledUpdateTime { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject PaymentPossessionObject { get; set; }
        public string TextKey { get; set; }
    }
}
