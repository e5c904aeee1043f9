/*
 * On Start, subscribes to the base class's appear, get and tap streams and plays a random "get" or
 * "tap" animation once on track 0.
 */
using System;
using UnityEngine;
using UniRx;
using Spine;


namespace Elsavio.UI
{
	// 初回起動ログインボーナスキャラクタークラス
	public class StartUpLoginBonusCharacter : LoginBonusCharacter
	{
		// ANIM_TAP3, ANIM_GET3は無し
		private const string ANIM_TAP = "tap";
		private const string ANIM_GET = "get";

		public override void Start()
		{
			base.Start();

			OnPlayAppear.Subscribe(n       => PlayAppearVoice(n));
			OnPlayGet.Subscribe(n          => PlayGetVoice(n));
			OnPlayTap.Subscribe(tapCount   => PlayTapAnimation(tapCount));
		}

		private void PlayAppearVoice(int actionIndex)
		{
		}
		
		private void PlayGetVoice(int actionIndex)
		{
			// Range(0, 2) returns 0 or 1, so getType is 1 or 2 with equal odds; the same holds for
			// tapType below.
			var getType = UnityEngine.Random.Range(0, 2) + 1;
			skeletonAnim.state.SetAnimation(0, ANIM_GET + getType, false);
		}

		private void PlayTapAnimation(int tapCount)
		{
			var tapType = UnityEngine.Random.Range(0, 2) + 1;
			skeletonAnim.state.SetAnimation(0, ANIM_TAP + tapType, false);			
		}
	}
}
