/*
 * Moves a transform with DOTween and reports progress as a UniRx stream that emits once per
 * waypoint passed. Move tweens in a straight line to the last point. Each frame, a scan over the x
 * position emits for intermediate points crossed, and the tween's completion emits the rest and
 * ends the stream. Tweeners in _moveTweeners are killed by StopMove, while those in
 * _moveTweenersWithoutLogic survive it until they finish; both lists share pause, resume and time
 * scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UniRx;
using Uween;
using DG.Tweening;



namespace Elsavio.MonoBehaviours
{
	public class View : MonoBehaviour, IView
	{
		/// <summary>
		/// Stream of the movement in progress; StopMove completes it and resets it to null, so a
		/// new Move always ends the previous stream first.
		/// </summary>
		private Subject<bool> _onFinishMoveSubject;

		private IDisposable _everyUpdateForMoveDisposable;

		private List<Tweener> _moveTweeners = new List<Tweener>();

		private List<Tweener> _moveTweenersWithoutLogic = new List<Tweener>();

		private float _moveTimeScale = 1.0f;



		public Vector2 GetPosition()
		{
			return _transform.position;
		}

		public void SetPosition(Vector2 position)
		{
			_transform.position = position;
		}

		public IObservable<bool> Move(Vector2 position, float duration)
		{
			return MoveWithOnNextBasedXPosition(new Vector2[]{
				position,
			}, duration);
		}

		/// <summary>
		/// NOTE MoveWithOnNextBasedXPositionは調整がきびしいので、使わないほうがいいかもしれない。
		/// </summary>
		public IObservable<bool> MoveWithOnNextBasedXPosition(IEnumerable<Vector2> positions, float duration)
		{
			StopMove();

			var remainingPositionNum = positions.Count();

			var onFinishMoveSubject = new Subject<bool>();

			// Throws for an empty sequence. Only this last point is tweened; earlier points are
			// straight-line waypoints detected by x alone.
			var endPositionOfMovement = positions.Last();
			_addMoveTweener(_transform.DOMove(endPositionOfMovement, duration).SetEase(Ease.Linear).OnComplete(() => {
				// Emits one value per point not yet reported. For example, with 3 points of which
				// 1 was crossed by the scan, 2 values are emitted here.
				for (var i = 0; i < remainingPositionNum; i++) {
					onFinishMoveSubject.OnNext(true);
				}
				onFinishMoveSubject.OnCompleted();
			}));

			var movePositionQueue = new Queue<Vector2>(positions);

			_everyUpdateForMoveDisposable = Observable.EveryUpdate()
				.Scan(GetPosition(), (previousPosition, _) => {
					var position = GetPosition();
					// Stops at one remaining, so the final point is always reported by the tween
					// completion and never by the scan.
					while (remainingPositionNum > 1) {
						var nextPosition = movePositionQueue.Peek();

						// A point counts as crossed when its x lies between last frame's x and
						// this frame's, in either direction. A point whose x is never crossed
						// holds back all later ones until completion.
						if ((previousPosition.x <= nextPosition.x && nextPosition.x < position.x)
							|| (position.x < nextPosition.x && nextPosition.x <= previousPosition.x)) {
							movePositionQueue.Dequeue();
							remainingPositionNum -= 1;
							onFinishMoveSubject.OnNext(true);
						} else {
							break;
						}
					}
					return position;
				})
				.Skip(1)
				.Subscribe();

			_onFinishMoveSubject = onFinishMoveSubject;

			return onFinishMoveSubject.AsObservable();
		}

		public void StopMove()
		{
			for (var i = 0; i < _moveTweeners.Count; i++) {
				// Killed without completing, so OnComplete does not run and the subject below is
				// completed without its remaining values.
				_moveTweeners[i].Kill(false);
			}
			_moveTweeners.Clear();

			// Rebuilds the list, keeping only unfinished tweeners, which go on playing.
			var tmp = _moveTweenersWithoutLogic;
			_moveTweenersWithoutLogic = new List<Tweener>();
			for (var i = 0; i < tmp.Count; i++) {
				if (!tmp[i].IsComplete()) {
					_moveTweenersWithoutLogic.Add(tmp[i]);
				}
			}

			if (_onFinishMoveSubject != null) {
				_onFinishMoveSubject.OnCompleted();
				_onFinishMoveSubject = null;
			}

			if (_everyUpdateForMoveDisposable != null) {
				_everyUpdateForMoveDisposable.Dispose();
				_everyUpdateForMoveDisposable = null;
			}
		}

		public void SuspendMove()
		{
			for (var i = 0; i < _moveTweeners.Count; i++) {
				_moveTweeners[i].Pause();
			}
			for (var i = 0; i < _moveTweenersWithoutLogic.Count; i++) {
				_moveTweenersWithoutLogic[i].Pause();
			}
		}

		public void ResumeMove()
		{
			for (var i = 0; i < _moveTweeners.Count; i++) {
				_moveTweeners[i].Play();
			}
			for (var i = 0; i < _moveTweenersWithoutLogic.Count; i++) {
				_moveTweenersWithoutLogic[i].Play();
			}
		}

		protected void _setMoveTimeScale(float timeScale)
		{
			// Stored so tweeners added later through the add methods start at the same scale.
			_moveTimeScale = timeScale;
			for (var i = 0; i < _moveTweeners.Count; i++) {
				_moveTweeners[i].timeScale = timeScale;
			}
			for (var i = 0; i < _moveTweenersWithoutLogic.Count; i++) {
				_moveTweenersWithoutLogic[i].timeScale = timeScale;
			}
		}

		protected void _addMoveTweener(Tweener tweener)
		{
			tweener.timeScale = _moveTimeScale;
			_moveTweeners.Add(tweener);
		}

		protected void _addMoveTweenerWithoutLogic(Tweener tweener)
		{
			tweener.timeScale = _moveTimeScale;
			_moveTweenersWithoutLogic.Add(tweener);
		}

		public override void Dispose()
		{
			// Stops movement before the base disposal so the stream and per-frame subscription end
			// first.
			StopMove();
			base.Dispose();
		}
	}
}
