/*
 * One step of a story script, keyed by a byte No and a text key. Every member except No and the
 * two string text keys is nullable, so a message can leave a setting unset instead of sending an
 * enum's default member or an ID of 0. The own side and the enemy side each get the same six
 * character settings: ID, animation, move, shake, emotion and an extra animation effect.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using Elsavio.Core.Game.Character;
    using Elsavio.Core.Game.GameStory;
    public class GameStoryMessage {
        public GameStoryMessage() {
        }
        public byte No { get; set; }
        public string TextKey { get; set; }
        public StoryLayoutType? LayoutType { get; set; }
        public uint? OwnCharacterID { get; set; }
        public CharacterAnimation? OwnCharacterAnimationType { get; set; }
        public StoryCharacterMoveType? OwnCharacterMoveType { get; set; }
        public StoryCharacterShakeType? OwnCharacterShakeType { get; set; }
        public StoryCharacterEmotionType? OwnCharacterEmotionType { get; set; }
        public AdditionalCharacterAnimationEffect? OwnAdditionalCharacterAnimationEffect { get; set; }
        public uint? EnemyCharacterID { get; set; }
        public CharacterAnimation? EnemyCharacterAnimationType { get; set; }
        public StoryCharacterMoveType? EnemyCharacterMoveType { get; set; }
        public StoryCharacterShakeType? EnemyCharacterShakeType { get; set; }
        public StoryCharacterEmotionType? EnemyCharacterEmotionType { get; set; }
        public AdditionalCharacterAnimationEffect? EnemyAdditionalCharacterAnimationEffect { get; set; }
        public StoryEffectType? EffectType { get; set; }
        public StoryBgmPlayType? BgmPlayType { get; set; }
        /// <summary>
        /// BgmSoundID, FieldID and WaveNo share their names and base types with GameStory's
        /// members, but here they are nullable.
        /// </summary>
        public uint? BgmSoundID { get; set; }
        public uint? SESoundID { get; set; }
        public string CharacterNameTextKey { get; set; }
        public uint? FieldID { get; set; }
        public byte? WaveNo { get; set; }
        public uint? ImageID { get; set; }
        public StoryAutoModeWaitTimeType? AutoMode { get; set; }
    }
}
