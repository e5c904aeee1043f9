/*
 * An Item with no members of its own, so all of its data comes from Item.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class RaidTicket : Item {
        public RaidTicket() {
        }
    }
}
