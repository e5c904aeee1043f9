/*
 * Pairs the player error flags with the resulting player status.
 */
namespace Elsavio.Core.WebApi.Response.Players
{
    public class PlayerServiceResponse
    {
        public PlayerError Error { get; set; }
        public PlayerStatus PlayerStatus { get; set; }
    }
}
