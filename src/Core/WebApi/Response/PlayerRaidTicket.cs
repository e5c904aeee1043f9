/*
 * Pairs a raid ticket ID with how many of that ticket the player holds.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class PlayerRaidTicket
    {
        public uint RaidTicketID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
