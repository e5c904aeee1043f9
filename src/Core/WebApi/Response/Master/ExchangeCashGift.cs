/*
 * An Item extended with a single uint Gold amount.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class ExchangeCashGift : Item {
        public ExchangeCashGift() {
        }
        public uint Gold { get; set; }
    }
}
