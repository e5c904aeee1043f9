/*
 * Carries a new registration's player status, the initial rewards as possession objects, and any
 * player error flags.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.Players
{
    public class RegisterResponse
    {
        public PlayerStatus PlayerStatus { get; set; }
        public PossessionObject[] InitialRewards { get; set; }
        public PlayerError Error { get; set; }
    }
}
