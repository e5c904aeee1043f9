/*
 * Login bonus list result: the bonus array, two purchase-box flags and a nullable day count.
 */
namespace Elsavio.Core.WebApi.Response.LoginBonus {
    public class ListResponse {
        public ListResponse() {
        }
        public LoginBonus[] LoginBonuses { get; set; }
        public bool BoughtPurchaseBox { get; set; }
        public bool ReceivedPurchaseBox { get; set; }
        /// <summary>
        /// Nullable, so the count can be left absent instead of being forced to zero.
        /// </summary>
        public uint? DaysLeftPurchaseBoxRight { get; set; }
    }
}
