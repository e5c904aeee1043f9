/*
 * Pairs a miscellaneous item ID with the count of it that the player holds.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerMiscItem
    {
        public uint MiscItemID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
