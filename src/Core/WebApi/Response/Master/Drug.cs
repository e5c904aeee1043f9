/*
 * An Item with one extra member, a uint CharacterExp amount.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Drug : Item {
        public Drug() {
        }
        public uint CharacterExp { get; set; }
    }
}
