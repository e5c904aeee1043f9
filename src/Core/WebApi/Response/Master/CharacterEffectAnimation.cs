/*
 * Describes one animation of a character effect: prefab and animation name, parent effect ID, play
 * type, layer order, position, rotation flag and toggle group. OrderInCharacterLayer is a short,
 * so its values can go below the base order of 0.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using Elsavio.Core.Game.Character;
    public class CharacterEffectAnimation {
        public CharacterEffectAnimation() {
        }
        /// <summary>
        /// This is the animation's own ID, separate from both PrefabID and CharacterEffectID.
        /// </summary>
        public uint ID { get; set; }
        public uint PrefabID { get; set; }
        public string AnimationName { get; set; }
        public uint CharacterEffectID { get; set; }
        public CharacterEffectAnimationPlayType PlayType { get; set; }
        /// <summary>
        /// キャラクターのレイヤー内でのOrder。基準の layer order = 0 から。
        /// </summary>
        public short OrderInCharacterLayer { get; set; }
        public CharacterEffectAnimationPosition Position { get; set; }
        public bool FixedRotationY { get; set; }
        /// <summary>
        /// ON/OFF が可能かどうかとグループを表す。 null ならばトグルが不可能。
        /// 同じ値の人同士だけがトグルを共有できる。
        /// </summary>
        public byte? TogglableGroup { get; set; }
    }
}
