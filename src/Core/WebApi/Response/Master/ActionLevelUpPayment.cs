/*
 * Maps an action level (ushort) to a gold amount (uint).
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class ActionLevelUpPayment {
        public ActionLevelUpPayment() {
        }
        public ushort Level { get; set; }
        public uint Gold { get; set; }
    }
}
