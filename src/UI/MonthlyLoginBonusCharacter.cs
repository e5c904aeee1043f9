/*
 * Maps a get action index and a tap count to Spine animation names, played once on track 0.
 */
using System;
using UnityEngine;
using UniRx;
using Spine;


namespace Elsavio.UI
{
	// 月替わりログインボーナスキャラクタークラス
	public class MonthlyLoginBonusCharacter : LoginBonusCharacter
	{
		private const string ANIM_TAP = "tap";
		private const string ANIM_GET = "get";

		public override void Start()
		{
			base.Start();
		}

		private void PlayAppearVoice(int actionIndex)
		{		
		}

		private void PlayGetVoice(int actionIndex)
		{
			// 3以上の場合は、2の声を再生
			var getType = actionIndex >= 3 ? 2 : 1;
			// An actionIndex of 3 or more plays "get2"; lower values play "get1".
			skeletonAnim.state.SetAnimation(0, ANIM_GET + getType, false);
		}

		private void PlayTapAnimation(int tapCount)
		{
			// Tap 1 plays "tap4", taps 2–8 play "tap2", and taps 16 or more play "tap1".
			if (tapCount == 1)
			{
				skeletonAnim.state.SetAnimation(0, ANIM_TAP + 4, false);
			}
			else if (tapCount < 9)
			{
				var rand = UnityEngine.Random.Range(0, 3);
				skeletonAnim.state.SetAnimation(0, ANIM_TAP + 2, false);
			}
			// 9~15
			else if (tapCount < 16)
			{
				var rand = UnityEngine.Random.Range(0, 3);
				// Range(0, 3) returns 0, 1 or 2. Only 2 gives "tap2", so "tap3" plays about two
				// times in three.
				var tapType = rand >= 2 ? 2 : 3;
				skeletonAnim.state.SetAnimation(0, ANIM_TAP + tapType, false);
			}
			else
			{
				skeletonAnim.state.SetAnimation(0, ANIM_TAP + 1, false);
			}
		}
	}
}
