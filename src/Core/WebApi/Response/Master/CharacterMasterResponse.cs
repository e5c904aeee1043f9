/*
 * Character master payload: a MasterVersion string and seven arrays of character-related records.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using System;
    public class CharacterMasterResponse : IMasterResponse {
        public CharacterMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public Character[] Characters { get; set; }
        public CharacterEvolutionType[] CharacterEvolutionTypes { get; set; }
        public Action[] Actions { get; set; }
        public Attribute[] Attributes { get; set; }
        public ShadowCharacter[] ShadowCharacters { get; set; }
        public CharacterEffect[] CharacterEffects { get; set; }
        /// <summary>
        /// Each entry pairs an action level with a gold amount, following the ActionLevelUpPayment
        /// shape.
        /// </summary>
        public ActionLevelUpPayment[] ActionLevelUpPayments { get; set; }
    }
}
