/*
 * Shakes a screen RectTransform, a character parent Transform and the own and enemy character
 * views with DOTween sequences of vertical moves around the position captured when each shake
 * starts. Each running sequence is kept in its own field so that Stop, or a new shake of the same
 * target, can end it first. A screen shake calls Stop and so also ends character shakes. Character
 * shakes return an observable that emits true once, after finite loops or after a timer for
 * endless ones. These timers are kept in _compositeDisposable, which Stop clears.
 */
using DG.Tweening;
using Elsavio.BattleScene;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;
using UnityEngine;

namespace Elsavio.UI.GameStory
{
	public class ShakeActionController
	{
		/// <summary>
		/// Set by ShakeByScreenToDrawingCharacter and nulled by its OnComplete or by Stop.
		/// </summary>
		Sequence _doTweenScreenSequence;

		/// <summary>
		/// Created by _shakeByTransform, with the same lifecycle as the screen sequence.
		/// </summary>
		Sequence _doTweenScreenCharacterSequence;

		/// <summary>
		/// Latest own-character shake; a completion callback clears it only while it still holds
		/// the finished sequence, so a newer shake stays tracked.
		/// </summary>
		Sequence _doTweenOwnCharacterSequence;

		/// <summary>
		/// Same role as the own-character field, for the enemy view.
		/// </summary>
		Sequence _doTweenEnemyCharacterSequence;

		/// <summary>
		/// Holds the OverallTime timers of endless character shakes; Clear disposes them and leaves
		/// the container reusable.
		/// </summary>
		readonly CompositeDisposable _compositeDisposable = new CompositeDisposable();

		/// <summary>
		/// Screenを振動させながらCharacterの描画する
		/// </summary>
		/// <param name="shakeScreen">振動を行うScreen情報</param>
		/// <param name="characterParentShakeParam">CharacterParentに行う振動の情報</param>
		public void ShakeByScreenToDrawingCharacter(RectTransform tsScreen, Transform characterParentTransform, ShakeParam shakeScreen, ShakeParam characterParentShakeParam)
		{
			Stop();

			_doTweenScreenSequence = DOTween.Sequence();
			var screenPosition = tsScreen.anchoredPosition;
			// Duration is spread evenly over 3 steps (up, down, back) or over 5 steps with the
			// second small shake, so a Duration of 15 gives steps of 5 or 3.
			var time = !shakeScreen.IsSecondSmailShake ? shakeScreen.Duration / 3 : shakeScreen.Duration / 5;
			var upMoveMax = shakeScreen.ShakeMoveMax;
			var downMoveMax = -shakeScreen.ShakeMoveMax;
			// Targets are absolute from the captured anchored y, so ShakeMoveMax 10 goes to y+10
			// and y-10, optionally y+5 and y-5, and then back to y.
			_doTweenScreenSequence.Append (tsScreen.DOAnchorPosY (screenPosition.y + upMoveMax, time));
			_doTweenScreenSequence.Append (tsScreen.DOAnchorPosY (screenPosition.y + downMoveMax, time));
			if(shakeScreen.IsSecondSmailShake)
			{
				_doTweenScreenSequence.Append (tsScreen.DOAnchorPosY (screenPosition.y + upMoveMax / 2, time));
				_doTweenScreenSequence.Append (tsScreen.DOAnchorPosY (screenPosition.y + downMoveMax / 2, time));
			}
			_doTweenScreenSequence.Append (tsScreen.DOAnchorPosY (screenPosition.y, time));
			_doTweenScreenSequence.SetLoops(shakeScreen.LoopNum, shakeScreen.LoopType);
			_doTweenScreenSequence.OnComplete(() =>
				{
					_doTweenScreenSequence = null;
				});

			_shakeByTransform (characterParentTransform, characterParentShakeParam);
			_doTweenScreenSequence.Play();
		}

		/// <summary>
		/// 味方キャラ振動
		/// </summary>
		/// <param name="characterView">振動を起こすキャラクターView</param>
		/// <param name="shakeParam">振動のParam</param>
		/// <returns>振動完了通知を返すオブザバブル</returns>
		public IObservable<bool> ShakeByOwnCharacter(ICharacterView characterView, ShakeParam shakeParam)
		{
			var onShakeCompleteSubject = new Subject<bool>();
			// A null view has nothing to shake, so completion is reported at once.
			if (characterView == null)
			{
				return Observable.Return(true);
			}
			// An earlier shake is rewound to its landing point, then completed so that a finite
			// one fires its callback and notifies its caller, then killed.
			var previous = _doTweenOwnCharacterSequence;
			if (previous != null)
			{
				previous.Rewind();
				previous.Complete();
				previous.Kill();
			}
			// Declared before assignment so the callback can compare the field with this very
			// sequence.
			Sequence sequence = null;
			sequence = _shakeByCharacter(characterView, shakeParam, () =>
			{
				onShakeCompleteSubject.OnNext(true);
				onShakeCompleteSubject.OnCompleted();
				if (_doTweenOwnCharacterSequence == sequence)
				{
					_doTweenOwnCharacterSequence = null;
				}
			});
			_doTweenOwnCharacterSequence = sequence;

			return onShakeCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 敵キャラ振動
		/// </summary>
		/// <param name="characterView">振動を起こすキャラクターView</param>
		/// <param name="shakeParam">振動のParam</param>
		/// <returns>振動完了通知を返すオブザバブル</returns>
		public IObservable<bool> ShakeByEnemyCharacter(ICharacterView characterView, ShakeParam shakeParam)
		{
			var onShakeCompleteSubject = new Subject<bool>();
			if (characterView == null)
			{
				return Observable.Return(true);
			}
			// Same replacement steps as ShakeByOwnCharacter, using the enemy field.
			var previous = _doTweenEnemyCharacterSequence;
			if (previous != null)
			{
				previous.Rewind();
				previous.Complete();
				previous.Kill();
			}
			Sequence sequence = null;
			sequence = _shakeByCharacter(characterView, shakeParam, () =>
				{
					onShakeCompleteSubject.OnNext(true);
					onShakeCompleteSubject.OnCompleted();
					if (_doTweenEnemyCharacterSequence == sequence)
					{
						_doTweenEnemyCharacterSequence = null;
					}
				});
			_doTweenEnemyCharacterSequence = sequence;

			return onShakeCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 指定objectを振動させる
		/// </summary>
		/// <param name="ts">振動させるTransform</param>
		/// <param name="shakeParam">振動Param</param>
		void _shakeByTransform(Transform ts, ShakeParam shakeParam)
		{
			_doTweenScreenCharacterSequence = DOTween.Sequence();
			var localPosition = ts.localPosition;
			var time = !shakeParam.IsSecondSmailShake ? shakeParam.Duration / 3 : shakeParam.Duration / 5;
			var upMoveMax = shakeParam.ShakeMoveMax;
			var downMoveMax = -shakeParam.ShakeMoveMax;
			_doTweenScreenCharacterSequence.Append (ts.DOLocalMoveY (localPosition.y + upMoveMax, time));
			_doTweenScreenCharacterSequence.Append (ts.DOLocalMoveY (localPosition.y + downMoveMax, time));
			if(shakeParam.IsSecondSmailShake)
			{
				_doTweenScreenCharacterSequence.Append (ts.DOLocalMoveY (localPosition.y + upMoveMax / 2, time));
				_doTweenScreenCharacterSequence.Append (ts.DOLocalMoveY (localPosition.y + downMoveMax / 2, time));
			}
			_doTweenScreenCharacterSequence.Append (ts.DOLocalMoveY (localPosition.y, time));
			_doTweenScreenCharacterSequence.SetLoops(shakeParam.LoopNum, shakeParam.LoopType);
			_doTweenScreenCharacterSequence.OnComplete(() =>
				{
					_doTweenScreenCharacterSequence = null;
				});
			_doTweenScreenCharacterSequence.Play();
		}

		/// <summary>
		/// キャラクターを振動させる
		/// </summary>
		/// <param name="characterView">Character VIEW</param>
		/// <param name="shakeParam">振動Param</param>
		/// <returns></returns>
		Sequence _shakeByCharacter(ICharacterView characterView,ShakeParam shakeParam, System.Action onComplete)
		{
			if (characterView == null)
			{
				return null;
			}

			var sequence = DOTween.Sequence();
			// The cast needs the concrete CharacterView; any other ICharacterView implementation
			// throws InvalidCastException here.
			var ts = ((CharacterView)characterView).GetTransform();
			// All moves are relative to this landing position, so the view returns to where it
			// stood when the shake began.
			var landing = ts.localPosition;
			var time = !shakeParam.IsSecondSmailShake ? shakeParam.Duration / 3 : shakeParam.Duration / 5;
			var up = Vector3.up * shakeParam.ShakeMoveMax;
			// Without IsRoundTrip the second step returns to landing instead of dipping below it,
			// so ShakeMoveMax 10 gives +10 then 0 rather than +10 then -10.
			var down = !shakeParam.IsRoundTrip ? Vector3.zero : Vector3.down * shakeParam.ShakeMoveMax;
			sequence.Append(ts.DOLocalMove(landing + up, time));
			sequence.Append(ts.DOLocalMove(landing + down, time));

			if(shakeParam.IsSecondSmailShake)
			{
				sequence.Append (ts.DOLocalMove(landing + up / 2, time));
				sequence.Append(ts.DOLocalMove(landing + down / 2, time));
			}

			sequence.Append(ts.DOLocalMove(landing, time));
			// A positive LoopNum runs that many loops and reports completion from OnComplete; zero
			// or less loops endlessly.
			if (shakeParam.LoopNum > 0)
			{
				sequence.SetLoops(shakeParam.LoopNum, shakeParam.LoopType);
				sequence.OnComplete (()=>
					{
						if(onComplete != null)
						{
							onComplete();
						}
					});
			}
			else
			{
				sequence.SetLoops(-1, shakeParam.LoopType);
				// With OverallTime 0 or less no timer is made, so nothing here ends the loop or
				// calls onComplete; only Stop or a newer shake kills it.
				if (shakeParam.OverallTime > 0)
				{
					Observable.Timer(System.TimeSpan.FromSeconds(shakeParam.OverallTime))
						.Subscribe(_ =>
						{
							// Only this character's sequence is stopped, after returning it to
							// the landing point.
							sequence.Rewind();
							sequence.Kill();
							if (onComplete != null)
							{
								onComplete();
							}
						})
						.AddTo(_compositeDisposable);
				}
			}

			sequence.Play();
			return sequence;
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		public void Stop()
		{
			// Timers are cancelled first so that a pending OverallTime callback cannot rewind a
			// sequence or notify after the stop; callers of endless shakes stopped this way get no
			// true.
			_compositeDisposable.Clear();
			if (_doTweenScreenSequence != null)
			{
				// Jumps the screen and parent sequences to their end, which for finite loops also
				// fires their OnComplete.
				_doTweenScreenSequence.Complete();
				_doTweenScreenSequence.Kill();
				_doTweenScreenSequence = null;
			}

			if (_doTweenScreenCharacterSequence != null)
			{
				_doTweenScreenCharacterSequence.Complete();
				_doTweenScreenCharacterSequence.Kill();
				_doTweenScreenCharacterSequence = null;
			}

			if (_doTweenOwnCharacterSequence != null)
			{
				// Character sequences are rewound first so each view goes back to its landing
				// position before being completed and killed.
				_doTweenOwnCharacterSequence.Rewind();
				_doTweenOwnCharacterSequence.Complete();
				_doTweenOwnCharacterSequence.Kill();
				_doTweenOwnCharacterSequence = null;
			}

			if (_doTweenEnemyCharacterSequence != null)
			{
				_doTweenEnemyCharacterSequence.Rewind();
				_doTweenEnemyCharacterSequence.Complete();
				_doTweenEnemyCharacterSequence.Kill();
				_doTweenEnemyCharacterSequence = null;
			}
		}
	}
}
