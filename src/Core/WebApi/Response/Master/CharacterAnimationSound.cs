/*
 * Links a sound ID to a character's animation, with a name suffix, a byte group and a float time.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using Elsavio.Core.Game.Character;
    public class CharacterAnimationSound {
        public CharacterAnimationSound() {
        }
        public uint CharacterID { get; set; }
        public CharacterAnimation Animation { get; set; }
        public string AnimationNameSuffix { get; set; }
        public byte Group { get; set; }
        /// <summary>
        /// A float, so fractional time values are kept rather than rounded.
        /// </summary>
        public float Time { get; set; }
        public uint SoundID { get; set; }
    }
}
