/*
 * One message of a CPU battle story, numbered by the byte No (0 to 255). It holds the text and
 * speaker-name keys plus optional staging: for the Own and Enemy characters the ID, animation,
 * emotion, move, shake and extra animation effect, and for the scene the layout, effect, auto-mode
 * wait, BGM and SE. Each staging field is nullable and can be left unset.
 */
namespace Elsavio.Core.WebApi.Response.Battle {
    public class CpuBattleStoryMessage {
        public CpuBattleStoryMessage() {
        }
        public Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? AutoMode { get; set; }
        public Elsavio.Core.Game.GameStory.StoryBgmPlayType? BgmPlayType { get; set; }
        /// <summary>
        /// BgmSoundID and SESoundID are nullable uint sound IDs, and BgmPlayType is a separate
        /// nullable StoryBgmPlayType.
        /// </summary>
        public uint? BgmSoundID { get; set; }
        public string CharacterNameTextKey { get; set; }
        public Elsavio.Core.Game.GameStory.StoryEffectType? EffectType { get; set; }
        public Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? EnemyAdditionalCharacterAnimationEffect { get; set; }
        public Elsavio.Core.Game.Character.CharacterAnimation? EnemyCharacterAnimationType { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? EnemyCharacterEmotionType { get; set; }
        public uint? EnemyCharacterID { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterMoveType? EnemyCharacterMoveType { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterShakeType? EnemyCharacterShakeType { get; set; }
        public Elsavio.Core.Game.GameStory.StoryLayoutType? LayoutType { get; set; }
        public byte No { get; set; }
        /// <summary>
        /// The Own fields mirror the Enemy fields one for one and use the same types, so a change
        /// to one side usually needs the matching change on the other.
        /// </summary>
        public Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? OwnAdditionalCharacterAnimationEffect { get; set; }
        public Elsavio.Core.Game.Character.CharacterAnimation? OwnCharacterAnimationType { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? OwnCharacterEmotionType { get; set; }
        public uint? OwnCharacterID { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterMoveType? OwnCharacterMoveType { get; set; }
        public Elsavio.Core.Game.GameStory.StoryCharacterShakeType? OwnCharacterShakeType { get; set; }
        public uint? SESoundID { get; set; }
        public string TextKey { get; set; }
    }
}
