/*
 * Subscribes the medal shop character to the base class's talk, reaction and tap streams. A tap
 * plays one of the shop_tap animations once on track 0. Which one depends on how many taps have
 * been counted and on a random roll.
 */
using UniRx;
using System;

namespace Elsavio.UI
{
	public class MedalShopInnerCharacter : ShopInnerCharacter
	{
		private const string ANIM_TAP = "shop_tap";

		public override void Start()
		{
			base.Start ();

			// セリフ再生
			OnPlayTalk.Subscribe (n => { 
				PlayTalkVoice (n);
			});

			// リアクション再生
			OnPlayReaction.Subscribe (n => { 
				PlayReactionVoice (n);
			});

			// タップ再生
			OnPlayTap.Subscribe (tapCount => {
				PlayTapAnimation(tapCount);
			});
		}

		private void PlayTalkVoice(int actionIndex)
		{
			TweenNull.Add (gameObject, 0.1f).Then (() => {
			});
		}

		private void PlayReactionVoice(int actionIndex)
		{
		}

		private void PlayTapAnimation(int tapCount)
		{
			// Under 3 taps, Range(0, 4) yields 0 to 3, and only a roll of 2 picks shop_tap2. The
			// other three rolls pick shop_tap3.
			if (tapCount < 3) {
				int randomVoiceIndex = UnityEngine.Random.Range (0, 4);
				int randomActionType = randomVoiceIndex != 2 ? 3 : 2;
				skeletonAnim.state.SetAnimation (0, ANIM_TAP + randomActionType, false);
			} else if (tapCount < 6) {
				// For 3 to 5 taps, a roll of 2 picks shop_tap3 and a roll of 0 or 1 picks
				// shop_tap1.
				int randomVoiceIndex = UnityEngine.Random.Range (0, 3);
				int randomActionType = randomVoiceIndex >= 2 ? 3 : 1;
				skeletonAnim.state.SetAnimation (0, ANIM_TAP + randomActionType, false);
			} else {
				int randomVoiceIndex = UnityEngine.Random.Range (0, 2);
				// From 6 taps on, it always plays shop_tap1.
				skeletonAnim.state.SetAnimation (0, ANIM_TAP + "1", false);
			}
		}
	}
}
