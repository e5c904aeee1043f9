/*
 * Groups character effect animations under one uint ID; each animation also carries a
 * CharacterEffectID.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class CharacterEffect {
        public CharacterEffect() {
        }
        public uint ID { get; set; }
        public CharacterEffectAnimation[] Animations { get; set; }
    }
}
