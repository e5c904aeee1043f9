/*
 * Count of one exchange cash gift held, keyed by its uint ExchangeCashGiftID.
 */
namespace Elsavio.Core.WebApi.Response {
    public class PlayerExchangeCashGift {
        public PlayerExchangeCashGift() {
        }
        public uint ExchangeCashGiftID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
