/*
 * Places and animates the player's own character in the story, giving the shared
 * CharacterViewController logic this side's values: a right-facing direction, the signs for slide
 * movement, a mirrored position and the emotion icon call.
 */
using Elsavio.UI;
using Elsavio.BattleScene;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.Grid;
using Elsavio.Core.Game.GameStory;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.Game.Character;
using UnityEngine;
using UniRx;

namespace Elsavio.UI.GameStory
{
	// NOTE: ストーリー内の自キャラの画像の制御クラス
	public class OwnCharacterViewController : CharacterViewController
	{
		protected override Elsavio.Grid.Direction _direction
		{
			get { return Elsavio.Grid.Direction.Right; }
		}

		public OwnCharacterViewController(float activeCharacterPositionX, float inactiveCharacterPositionX, float characterViewSlideDuration, ShakeParam[] characterShakeParams) :
				base(activeCharacterPositionX, inactiveCharacterPositionX, characterViewSlideDuration, characterShakeParams)
		{
		}

		protected override int _getMoveStartSign(bool isInMove)
		{
			// Slide-in starts on the negative side and ends on the positive side; slide-out does
			// the reverse.
			return isInMove ? -1 : +1;
		}

		protected override int _getMoveEndSign(bool isInMove)
		{
			return isInMove ? +1 : -1;
		}

		// NOTE: キャラの位置を設定する
		protected override void _setPosition(ICharacterView characterView)
		{
			if (characterView != null)
			{
				this.SetCharacterViewUIPosition(characterView);

				var t = ((CharacterView)characterView).GetTransform();
				// Negating x after the base positioning mirrors the character to the opposite
				// side, e.g. 3.5 becomes -3.5.
				t.localPosition = new Vector3(- t.localPosition.x, t.localPosition.y, t.localPosition.z);
			}
		}

		protected override void _tryCharacterEmotion(ICharacterView icharacterView, StoryCharacterEmotionType? emotionType, IFeelingEffectView feelingEffectView)
		{
			// Does nothing when no emotion is set or no view is given.
			if (emotionType != null && icharacterView != null)
			{
				feelingEffectView.PlayOwnFeelingIconAnimation(icharacterView, emotionType.Value, this._direction, this._changeLayoutDirection);
			}
		}
	}
}
