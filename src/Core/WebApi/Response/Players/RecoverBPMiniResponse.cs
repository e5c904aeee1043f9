/*
 * Returns the outcome of a BP recovery: error flags, the updated player status, and the possession
 * object removed from the player's holdings.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.Players
{
    public class RecoverBPMiniResponse
    {
        public PlayerError Error { get; set; }
        public PlayerStatus PlayerStatus { get; set; }
        public PossessionObject RemovePossessionObject { get; set; }
    }
}
