/*
 * Pairs a soul ID with the number of that soul the player holds.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerSoul
    {
        public uint SoulID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
