/*
 * Adapts the base character view controller to the side facing Left. It negates the horizontal
 * positions, reports Direction.Left, plays emotions through the enemy icon animation and supplies
 * its own start and end signs for moves.
 */
using Elsavio.Grid;
using Elsavio.Core.Game.GameStory;

namespace Elsavio.UI.GameStory
{
  /// <summary>
  /// 敵キャラクタービューコントローラー
  /// </summary>
  /// <remarks>
  /// キャラクタービューを扱うときは、このクラスではなく CharacterViewController を使用してください。
  /// </remarks>
  public class EnemyCharacterViewController : CharacterViewController
  {
    public EnemyCharacterViewController(
      float activeCharacterPositionX,
      float inactiveCharacterPositionX,
      float characterViewSlideDuration,
      BattleScene.MonoBehaviours.ShakeParam[] characterShakeParams
      )
      : base(activeCharacterPositionX, inactiveCharacterPositionX, characterViewSlideDuration, characterShakeParams)
    {
      // Mirrors the positions about x 0 after the base constructor has stored them; for example, 3
      // becomes -3.
      _activeCharacterPositionX = -_activeCharacterPositionX;
      _inactiveCharacterPositionX = -_inactiveCharacterPositionX;
    }

    protected override Direction _direction { get { return Direction.Left; } }

    protected override void _tryCharacterEmotion(BattleScene.ICharacterView icharacterView, StoryCharacterEmotionType? emotionType, IFeelingEffectView feelingEffectView)
    {
      // Without an emotion or a view no icon is shown; feelingEffectView must be non-null whenever
      // both are present.
      if (emotionType.HasValue && icharacterView != null)
      {
        feelingEffectView.PlayEnemyFeelingIconAnimation(icharacterView, emotionType.Value, _direction, _changeLayoutDirection, _storyLayoutType);
      }
    }

    protected override int _getMoveStartSign(bool isInMove)
    {
      // Moving in starts on the positive side and ends on the negative (1, then -1); moving out
      // does the reverse.
      return isInMove ? 1 : -1;
    }

    protected override int _getMoveEndSign(bool isInMove)
    {
      return isInMove ? -1 : 1;
    }   
  }
}
