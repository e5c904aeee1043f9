/*
 * Plays a Spine character's reaction on the gacha result screen. PlayResultAnimation waits the
 * delay and then plays a one-shot talk clip named from the state's number. When a clip completes,
 * the handler loops the idle clip with that same number.
 */
using UnityEngine;
using Uween;

namespace Elsavio.UI
{
	public class GachaResultCharacter : MonoBehaviour
	{
		/// <summary>
		/// The numeric values are appended to animation names, so Rarity4 maps to 5 and Rarity3
		/// maps to 6.
		/// </summary>
		public enum AnimState
		{
			Idle,
			Normal,
			Rarity1,
			Rarity2,
			Rarity4,
			Rarity3,
			Big
		}

		private const string ANIM_TALK = "gacha_result_talk";
		private const string ANIM_IDLE = "gacha_result_idle";

		[SerializeField]
		private SkeletonAnimation skeletonAnimation;
		private string[] normalAnimList = new string[]
		{
			"gacha_result_talk1-1",
			"gacha_result_talk1-2"
		};
		private int stateIndex;

		private void Start()
		{
			skeletonAnimation.state.Complete += OnCompleteSpineAnim;
		}

		private void OnCompleteSpineAnim(Spine.AnimationState state, int trackIndex, int loopCount)
		{
			// Zero means no talk is pending, so completions of the looping idle clip are ignored.
			if (stateIndex == 0)
			{
				return;
			}

			// For example, state 3 (Rarity2) loops "gacha_result_idle3".
			skeletonAnimation.state.SetAnimation(0, ANIM_IDLE + stateIndex, true);
			stateIndex = 0;
		}

		public void PlayResultAnimation(AnimState state, float delay)
		{
			gameObject.SetActive(true);

			TweenNull.Add(gameObject, 0.3f)
				.Delay(delay)
				.Then(() =>
				{
					this.stateIndex = (int)state;
					// Normal picks one of its two talk clips at random. The other states build a
					// name, such as "gacha_result_talk6" for Rarity3.
					string talkAnim = state == AnimState.Normal
						? normalAnimList[UnityEngine.Random.Range(0, normalAnimList.Length)]
						: ANIM_TALK + this.stateIndex;
					skeletonAnimation.state.SetAnimation(0, talkAnim, false);
				});


		}
	}
}
