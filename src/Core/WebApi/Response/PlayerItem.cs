/*
 * Records how many of one item a given player holds, keyed by both the player ID and the item ID.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerItem
    {
        public uint PlayerID { get; set; }
        public uint ItemID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
