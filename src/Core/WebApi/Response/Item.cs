/*
 * Base item shape with a uint ID, a text key and a uint rarity; Drug, Soul, RaidTicket, MiscItem
 * and other master types inherit these three members.
 */
namespace Elsavio.Core.WebApi.Response {
    public class Item {
        public Item() {
        }
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public uint Rarity { get; set; }
    }
}
