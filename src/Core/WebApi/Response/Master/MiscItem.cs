/*
 * An Item tagged with a MiscItemCategory enum from the game item namespace.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using Elsavio.Core.Game.Item;
    public class MiscItem : Item {
        public MiscItem() {
        }
        public MiscItemCategory MiscItemCategory { get; set; }
    }
}
