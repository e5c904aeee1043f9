/*
 * Holds the optional settings of one character for a single story step. Every property is
 * nullable, so an unset value is null and can be told apart from a default enum member.
 */
using Elsavio.BattleScene;
using Elsavio.Core.Game.GameStory;
using Elsavio.Core.Game.Character;

namespace Elsavio.UI.GameStory
{
  /// <summary>
  /// 1度のストーリー演出で扱うキャラクター1人のデータ
  /// </summary>
  public class GameStoryOneCharacterData
  {
    public uint? CharacterID { get; set; } 
    public CharacterAnimation? CharacterAnimation { get; set; }
    public StoryCharacterMoveType? CharacterMoveType { get; set; }
    public StoryCharacterShakeType? CharacterShakeType { get; set; }
    public StoryCharacterEmotionType? CharacterEmotionType { get; set; }
    public AdditionalCharacterAnimationEffect? AdditionalCharacterAnimationEffect { get; set; }
  }
}
