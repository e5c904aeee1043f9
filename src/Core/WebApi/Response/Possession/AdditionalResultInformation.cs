/*
 * Bundles extra outcomes attached to a possession grant: the player exp result, plus character
 * summons and evolution results held as arrays.
 */
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Core.WebApi.Response.Character;

namespace Elsavio.Core.WebApi.Response.Possession
{
    public class AdditionalResultInformation
    {
        public AddPlayerExpResult AddPlayerExpResult { get; set; }
        public CharacterSummonsResult[] CharacterSummonsResults { get; set; }
        public CharacterEvolutionResult[] CharacterEvolutionResults { get; set; }
    }
}
