/*
 * Declares what a story scene needs from its emotion-icon view: playing the icon over an own or
 * enemy character view, turning it off, toggling it, and disposing of it.
 */
using Elsavio.Core.Game.GameStory;
using Elsavio.Grid;

namespace Elsavio.UI.GameStory
{
	/// <summary>
	/// The emotion icon shown over a character in a story.
	/// </summary>
	public interface IFeelingEffectView : System.IDisposable
	{
		void PlayOwnFeelingIconAnimation(BattleScene.ICharacterView characterView, StoryCharacterEmotionType emotionType, Direction characterDirection, Direction? changeCharacterDirection);

		/// <summary>
		/// Unlike the own-side call, the enemy call also takes an optional story layout type.
		/// </summary>
		void PlayEnemyFeelingIconAnimation(BattleScene.ICharacterView characterView, StoryCharacterEmotionType emotionType, Direction characterDirection, Direction? changeCharacterDirection, StoryLayoutType? storyLayoutType);

		void DisableFeelingIcon();

		bool SetActive(bool active);
	}
}
