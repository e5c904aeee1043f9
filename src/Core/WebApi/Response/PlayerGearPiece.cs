/*
 * Carries one gear piece ID and the count of it that the player holds.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerGearPiece
    {
        public uint GearPieceID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
