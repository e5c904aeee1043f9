/*
 * Makes the medal shop front character walk back and forth between x = 800 and x = -800 with
 * chained tweens, facing its direction of travel. A click pauses the walk and plays a random tap
 * animation, and PlayTalkAnimation plays a talk animation. In both cases isTap blocks further
 * clicks until the Spine Complete callback clears it, restarts the walk and returns to the looping
 * idle animation.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsavio.UI
{
	public class MedalShopFrontCharacter : MonoBehaviour, IPointerClickHandler
	{
		private const string ANIM_TALK = "top_talk0";
		private const string ANIM_IDLE = "top_idle0";

		[SerializeField]
		private SkeletonAnimation skeletonAnimation;

		private string[] tapAnimList = {"top_tap1", "top_tap2", "top_tap3"};

		private float duration = 0f;

		private int direction = 1;

		private bool isTap = false;

		void Start()
		{
			SetTargetPosition ();

			skeletonAnimation.state.Complete += OnCompleteSpineAnim;
		}

		private void SetTargetPosition()
		{
			// A direction of 1 targets 800 and -1 targets -800.
			int pos = direction > 0 ? 800 : -800;
			MoveCharacter (pos);
		}

		private void MoveCharacter(int targetX)
		{
			float moveX = targetX - this.transform.localPosition.x;

			// Moving right mirrors the X scale. Otherwise the scale stays unmirrored and moveX is
			// negated so the duration is positive.
			if (moveX > 0) {
				transform.localScale = new Vector3 (-1f, 1f, 1f);
			} else {
				transform.localScale = Vector3.one;
				moveX = -moveX;
			}
			// The speed is about 40 units per tween second with ±20% jitter. For example, 0 to 800
			// gives 800 / 40 = 20, then 16 to 24.
			duration = moveX / 40f * UnityEngine.Random.Range (0.80f, 1.20f);

			// Flips direction and starts the next leg, so the walk repeats for as long as the
			// object lives.
			TweenX.Add (gameObject, duration, targetX).Then (() => {
				direction *= -1;
				SetTargetPosition ();
			});
		}

		private void OnCompleteSpineAnim(Spine.AnimationState state, int trackIndex, int loopCount)
		{
			// Complete fires for every finished animation, so only completions after a tap or talk
			// reach the reset.
			if (isTap) {	//	anim コンポーネントのアニメーション（触る・左右に移動）
				isTap = false;
				SetTargetPosition ();
				skeletonAnimation.state.SetAnimation (0, ANIM_IDLE, true);
			}
		}

		public void PlayTalkAnimation()
		{
			isTap = true;

			skeletonAnimation.state.SetAnimation (0, ANIM_TALK, false);
		}

		public void OnPointerClick(PointerEventData ped)
		{
			if (isTap) {
				return;
			}

			isTap = true;

			// The int Range excludes its upper bound, which gives an index from 0 to 2.
			int randVoice = UnityEngine.Random.Range (0, tapAnimList.Length);

			gameObject.PauseTweens ();

			skeletonAnimation.state.SetAnimation (0, tapAnimList [randVoice], false);
		}
	}
}
