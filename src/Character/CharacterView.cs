/*
 * Plays character Spine animations and schedules each animation's sound IDs on timers, publishing
 * them through observables instead of playing audio. PlayAnimation resolves the animation name and
 * suffix, picks a sound set from the map built by SetAnimationSounds, and starts the schedule. The
 * same schedule is restarted when a looping track-0 animation completes, and it is suspended and
 * resumed by the pause pair using two shared timestamps. Spine events are turned into action and
 * restart-time notifications, and skin changes are applied to the root skeleton and to the listed
 * child skeletons.
 */
using System;
using UniRx;
using UnityEngine;
using Flaggs.Cache;
using Flaggs.Extensions.Heam;
using Elsavio.MonoBehaviours;
using Elsavio.Core.Game.Character;
using System.Collections.Generic;
using Elsavio.Core.WebApi.Response.Master;
using System.Text.RegularExpressions;
using Elsavio.Core.Game;
using UniLinq;
using Elsavio.Character;

namespace Elsavio.Character {

	public class CharacterView : SpineView
	{

		const string ACTION_EVENT_NAME = "firing" ;
		const string ACTION_EVENT_NAME_FOR_MOVE = "move" ;
		const string EXIT_TIME_STOP_EVENT_NAME = "starting" ;
		[SerializeField]
		bool _debugSkinChangeOff;
		[SerializeField , Header ("---子がStep付きのSkeletonAnimationを持つ場合セット")]
		SkeletonAnimation[] _skinSettableSkeletonAnimations ;
		/// <summary>
		/// Raised with true when an event named by ACTION_EVENT_NAME or ACTION_EVENT_NAME_FOR_MOVE
		/// arrives; _onRestartTime does the same for EXIT_TIME_STOP_EVENT_NAME.
		/// </summary>
		Subject<bool> _onExecuteAction = new Subject<bool> ();
		Subject<bool> _onRestartTime = new Subject<bool> ();
		Subject <uint> _onPlaySoundSubject = new Subject<uint>() ;
		Subject <uint> _onCancelSoundSubject = new Subject<uint>() ;
		/// <summary>
		/// Holds the subscription to the current sound schedule; only one schedule is active at a
		/// time, because every restart or pause disposes it first.
		/// </summary>
		IDisposable _onPlayAnimationSoundDisposable = null ;
		float _speed = 1f ;
		/// <summary>
		/// Keyed by animation, then by suffix (null stored as empty string), then by group; each
		/// group is one sound set that can be picked for a play.
		/// </summary>
		Dictionary<CharacterAnimation, Dictionary<string, Dictionary<byte ,CharacterAnimationSound[] >>> _animationSoundMap  ;
		CharacterAnimationSound[] _currentAnimationSounds ;
		/// <summary>
		/// Time.time, backdated by any seconds already played, at which the current schedule
		/// started; 0 means no schedule, which both pause methods check.
		/// </summary>
		float _animationStartTime = 0f ;
		float _animationPauseTime = 0f ;

		protected new void Start ()
		{
			base.Start ();
			_rootSkeletonAnimation.state.Event += _onAnimationEvent;
			_rootSkeletonAnimation.state.Complete += _onCompleteSpineAnim ;
		}

		/// <summary>
		/// Events are matched by comparing e.ToString() with the constant names; any other event is
		/// ignored.
		/// </summary>
		void _onAnimationEvent (Spine.AnimationState state, int trackIndex, Spine.Event e) {
			if (e.ToString () == ACTION_EVENT_NAME || e.ToString () == ACTION_EVENT_NAME_FOR_MOVE) {
				_onExecuteAction.OnNext (true);
			} else if (e.ToString () == EXIT_TIME_STOP_EVENT_NAME) {
				_onRestartTime.OnNext (true);
			}
		}

		/// <summary>
		/// The handler runs for every track but only looks at track 0, so each completed loop of a
		/// looping track-0 animation schedules its sounds again from time zero.
		/// </summary>
		void _onCompleteSpineAnim(Spine.AnimationState state, int trackIndex, int loopCount) {
			var current = state.GetCurrent(0);
			var isLoop = current != null && current.Loop;
			if (isLoop) {
				_startPlaySound (0);
			} 
		}

		public IObservable<bool> GetOnExecuteActionObservable () {
			return _onExecuteAction.AsObservable ();
		}

		public IObservable<bool> GetOnRestartTimeObservable () {
			return _onRestartTime.AsObservable () ;
		}

		public IObservable <uint> GetOnPlaySoundObservable () {
			return _onPlaySoundSubject.AsObservable() ;
		}

		public IObservable <uint> GetOnCancelSoundObservable () {
			return _onCancelSoundSubject.AsObservable() ;
		}

		public IEnumerable<AnimationInformation> GetActionAnimationInformations () {
			// Only names matching Constant.ACTION_ANIMATION_NAME_REGEX are considered, and names
			// whose information lookup returns null are dropped.
			var animationNames = GetAnimationNames().Where(name => Constant.ACTION_ANIMATION_NAME_REGEX.IsMatch(name));
			return animationNames.Select(name => _getAnimationInformationWithValidEvent(name)).Where(a => a != null);
		}

		AnimationInformation _getAnimationInformationWithValidEvent (string animationName) {
			return _getAnimationInformation(animationName, e => e.ToString() == ACTION_EVENT_NAME || e.ToString () == ACTION_EVENT_NAME_FOR_MOVE);
		}

		public IObservable<bool> PlayAnimation (CharacterAnimation animation, bool loop, string suffix = null) {
			var animationName = Constant.ANIMATION_NAME_MAP[animation];
			if (!string.IsNullOrEmpty(suffix)) {
				animationName += "_" + suffix;
			} else if (_getAnimation(animationName) == null) {
				// サフィックスなしのアニメーションが存在しない場合、"_"付きのアニメーション名から取得する
				var sanitizedAnimationName = animationName;
				
				var pattern = new Regex(string.Format("^{0}_", sanitizedAnimationName));
				var keys = GetAnimationNames().Where(name => pattern.IsMatch(name));
				animationName = keys.First();
				// 取得したらsuffixに"1", "2"を格納している
				suffix = animationName.Substring(sanitizedAnimationName.Length + 1);
			}
			// Do runs only when the caller subscribes, so a failed play stops the sounds only
			// through a subscription; the sounds below are chosen and scheduled on this call
			// either way.
			var observable = _play(animationName, loop).Do(success => {
				// アニメーション再生に失敗した場合、再生している音声も停止する。(ポーズ中等の理由で、アニメーション再生が失敗する場合がある)
				if (!success) {
					_stopPlaySound();
				}
			});
			_currentAnimationSounds = _getAnimationSounds(animation, suffix);
			_startPlaySound(0);
			return observable;
		}


		/// <summary>
		/// usedSecond is how many seconds of the animation have already played; 0 starts the
		/// schedule from the beginning.
		/// </summary>
		void _startPlaySound (float usedSecond) {
			if (_onPlayAnimationSoundDisposable != null) {
				_onPlayAnimationSoundDisposable.Dispose();
				_onPlayAnimationSoundDisposable = null;
			}
			if (_currentAnimationSounds != null && _currentAnimationSounds.Count() > 0) {
				// Backdating the start keeps a later pause measuring total played time: resuming
				// with 3 seconds at Time.time 20 sets the start to 17.
				_animationStartTime = Time.time - usedSecond;
				_animationPauseTime = 0;
				_onPlayAnimationSoundDisposable = _getAnimationSoundsObservable(usedSecond).Subscribe(characterAnimationSound => {
					_onPlaySoundSubject.OnNext(characterAnimationSound.SoundID);
				});
			}
		}

		void _stopPlaySound () {
			if (_onPlayAnimationSoundDisposable != null)  {
				_onPlayAnimationSoundDisposable.Dispose();
				_onPlayAnimationSoundDisposable = null ;
				_animationStartTime = 0 ;
				_animationPauseTime = 0 ;
			}
			// A cancel is sent for every sound of the current set, including ones that have
			// already played.
			for (var i =0 ; i <_currentAnimationSounds.Length; i ++) {
				_onCancelSoundSubject.OnNext(_currentAnimationSounds[i].SoundID) ;
			}
		}

		protected void _soundPauseOn () {
			if (_animationStartTime > 0) {
				// Pausing drops pending timers but keeps the start time so _soundPauseOff can
				// compute how far the animation had got.
				_animationPauseTime = Time.time;
				if (_onPlayAnimationSoundDisposable != null) {
					_onPlayAnimationSoundDisposable.Dispose();
					_onPlayAnimationSoundDisposable = null;
				}
			}
		}

		protected void _soundPauseOff () {
			if (_animationStartTime > 0 && _animationPauseTime > 0) {
				// Example: started at 10, paused at 13 gives 3 seconds used, and only sounds with
				// Time of at least 3 are rescheduled.
				var usedSecond = _animationPauseTime - _animationStartTime;
				if (usedSecond > 0) {
					_startPlaySound(usedSecond);
				}
			}
		}

		IObservable <CharacterAnimationSound> _getAnimationSoundsObservable (float usedSecond) {
			if (_currentAnimationSounds.Count() == 0) {
				return Observable.Empty<CharacterAnimationSound>();
			}
			// Sounds before usedSecond are skipped, and the rest wait Time / _speed - usedSecond
			// seconds: Time 2, speed 2, used 0.5 waits 0.5 seconds.
			var soundsListener = Observable.Merge(
				_currentAnimationSounds.ToArrayWithOptimization(animationSound => animationSound.Time - usedSecond >= 0, animationSound => GlobalContainer.TimeHandler.Timer(animationSound.Time / _speed - usedSecond).Select(_ => animationSound))
			);
			return soundsListener;
		}

		CharacterAnimationSound [] _getAnimationSounds (CharacterAnimation animation, string suffix) {
			// Null becomes empty to match the keys built in SetAnimationSounds; a missing
			// animation or suffix gives an empty set, so no sounds are scheduled.
			if (suffix == null) { suffix = string.Empty; }
			if (_animationSoundMap == null || !_animationSoundMap.ContainsKey(animation) || !_animationSoundMap[animation].ContainsKey(suffix)) {
				return new CharacterAnimationSound[] {};
			}
			var map = _animationSoundMap[animation][suffix];
			// One group is chosen by the index GlobalContainer.RandomGenerator.GenerateInt returns
			// for the group count.
			return map.ElementAt(GlobalContainer.RandomGenerator.GenerateInt(map.Count)).Value;
		}

		public void SetAnimationSounds (CharacterAnimationSound [] animationSounds) {
			_animationSoundMap = animationSounds
				.ToLookup (cas => cas.Animation)
					.ToDictionary (igrouping => igrouping.Key , igrouping => igrouping
				.ToLookup (cas => cas.AnimationNameSuffix == null ? string.Empty : cas.AnimationNameSuffix)
						.ToDictionary(igrouping2 => igrouping2.Key, igrouping2=>igrouping2
				.ToLookup (cas => cas.Group)
				.ToDictionary (igrouping3 => igrouping3.Key , igrouping3 => igrouping3.ToArrayWithOptimization()))) ;
		}
		public void SetSkin(byte skinLevel) {
			if (_debugSkinChangeOff) { return ; }
			// A skin level of 3, for example, sets the skin named "step3".
			SetSkinName("step" + skinLevel) ;
		}

		public void SetSkinName(string skinName) {
			if (_debugSkinChangeOff) { return ; }
			this._setRootSkin(skinName);
			foreach (var skeletonAnimation in this._skinSettableSkeletonAnimations) {
				// Once a child lacks the skin, skinName stays "default", so every later child also
				// gets "default".
				if (skeletonAnimation.Skeleton.Data.FindSkin(skinName) == null) {
					skinName = "default";
				}
				skeletonAnimation.Skeleton.SetSkin(skinName);
			}
		}

		protected void _setSpeed (float speed) {
			// 0で割ることになるので例外とする
			if (speed == 0) { throw new InvalidOperationException("_setSpeed : argument is 0!!"); }
			// Only exact zero is rejected; the value divides each sound's Time when timers are
			// scheduled.
			_speed = speed ;
		}
	}
}
