/*
 * Result of removing a rental character: a guild error, the player's characters, and two separate
 * possession arrays, one for fixed rewards and one for rental rewards.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    using Elsavio.Core.WebApi.Response.Possession;
    public class RemoveRentalCharacterResponse {
        public RemoveRentalCharacterResponse() {
        }
        public GuildError Error { get; set; }
        public PlayerCharacter[] PlayerCharacters { get; set; }
        public PossessionObject[] FixedRewards { get; set; }
        public PossessionObject[] RentalRewards { get; set; }
    }
}
