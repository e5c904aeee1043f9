using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.Character;

namespace Elsavio.MonoBehaviours
{
	/// <summary>
	/// A view drawn by a Spine skeleton. _play starts an animation on track 0 at once and reports
	/// true when it completes, or false when it cannot be played or another play replaces it first.
	/// </summary>
	public abstract class SpineView : View
	{
		[SerializeField]
		protected SkeletonAnimation _rootSkeletonAnimation;

		private Subject<bool> _playingSubject;

		private Spine.TrackEntry _playingEntry;

		private bool _isHooked;

		private bool _isInitialized;

		private Subject<bool> _onCompleteInitializeSubject = new Subject<bool>();

		protected override void Awake()
		{
			base.Awake();
			_hook();
		}

		protected void Start()
		{
			_hook();
			_isInitialized = true;
			_onCompleteInitializeSubject.OnNext(true);
			_onCompleteInitializeSubject.OnCompleted();
		}

		/// <summary>
		/// True once the view has started, then completes; at once if it already has.
		/// </summary>
		public IObservable<bool> GetOnCompleteInitializeObservable()
		{
			return _isInitialized ? Observable.Return(true) : _onCompleteInitializeSubject.AsObservable();
		}

		public new virtual bool SetActive(bool active)
		{
			gameObject.SetActive(active);
			return active;
		}

		public void SetLocalPosition(Vector2 localPosition)
		{
			_transform.localPosition = localPosition;
		}

		public void SetSortingLayerName(string sortingLayerName)
		{
			foreach (var renderer in _rootSkeletonAnimation.GetComponentsInChildren<Renderer>(true)) {
				renderer.sortingLayerName = sortingLayerName;
			}
		}

		public void SetOrderInLayer(int orderInLayer)
		{
			foreach (var renderer in _rootSkeletonAnimation.GetComponentsInChildren<Renderer>(true)) {
				renderer.sortingOrder = orderInLayer;
			}
		}

		public void SetColor(Color color)
		{
			_rootSkeletonAnimation.skeleton.SetColor(color);
		}

		public IEnumerable<string> GetAnimationNames()
		{
			return _getSkeletonData().Animations.Select(animation => animation.Name).ToArray();
		}

		protected Spine.Animation _getAnimation(string animationName)
		{
			return _getSkeletonData().FindAnimation(animationName);
		}

		/// <summary>
		/// Null when the animation is missing or has none of the events that match.
		/// </summary>
		protected AnimationInformation _getAnimationInformation(string animationName, Func<Spine.Event, bool> eventPredicate)
		{
			var animation = _getAnimation(animationName);
			if (animation == null) {
				return null;
			}
			var eventTimes = animation.Events.Where(eventPredicate).Select(e => e.Time).ToArray();
			if (eventTimes.Length == 0) {
				return null;
			}
			return new AnimationInformation { Name = animation.Name, Duration = animation.Duration, EventTimes = eventTimes };
		}

		protected void _setRootSkin(string skinName)
		{
			_rootSkeletonAnimation.skeleton.SetSkin(skinName);
			_rootSkeletonAnimation.skeleton.SetSlotsToSetupPose();
		}

		protected IObservable<bool> _play(string animationName, bool loop = false)
		{
			_hook();
			_finishPlaying(false);
			if (_rootSkeletonAnimation.state.Data.FindAnimation(animationName) == null) {
				return Observable.Return(false);
			}
			var subject = new Subject<bool>();
			_playingSubject = subject;
			_playingEntry = _rootSkeletonAnimation.state.SetAnimation(0, animationName, loop);
			return subject.AsObservable();
		}

		public override void Dispose()
		{
			_finishPlaying(false);
			base.Dispose();
		}

		private Spine.SkeletonData _getSkeletonData()
		{
			return _rootSkeletonAnimation.skeletonDataAsset != null
				? _rootSkeletonAnimation.skeletonDataAsset.GetSkeletonData(false)
				: _rootSkeletonAnimation.skeleton.Data;
		}

		private void _hook()
		{
			if (_isHooked || _rootSkeletonAnimation == null) {
				return;
			}
			_isHooked = true;
			_rootSkeletonAnimation.state.Complete += _onComplete;
		}

		private void _onComplete(Spine.AnimationState state, int trackIndex, int loopCount)
		{
			if (trackIndex != 0 || _playingSubject == null || state.GetCurrent(0) != _playingEntry) {
				return;
			}
			var subject = _playingSubject;
			if (_playingEntry.Loop) {
				subject.OnNext(true);
				return;
			}
			_playingSubject = null;
			_playingEntry = null;
			subject.OnNext(true);
			subject.OnCompleted();
		}

		/// <summary>
		/// Ends the pending play: a one-shot one reports success (false when interrupted), a looping
		/// one only completes.
		/// </summary>
		private void _finishPlaying(bool success)
		{
			var subject = _playingSubject;
			var entry = _playingEntry;
			_playingSubject = null;
			_playingEntry = null;
			if (subject == null) {
				return;
			}
			if (!entry.Loop) {
				subject.OnNext(success);
			}
			subject.OnCompleted();
		}
	}
}
