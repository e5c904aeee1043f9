using System;
using Elsavio.Core.Game.Character;
using Elsavio.Grid;
using Elsavio.UI.GameStory;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// A character's Spine view in the battle and in stories: faces a direction, plays its
	/// animations by kind and pauses with its sounds.
	/// </summary>
	public class CharacterView : Elsavio.Character.CharacterView, ICharacterView
	{
		/// <summary>
		/// Where the character stands in a story (first entry) and where it stands beside another
		/// (second entry), as offsets from the story's center.
		/// </summary>
		[SerializeField]
		private Vector2[] _storyPositions = new Vector2[] { Vector2.zero };

		/// <summary>
		/// Where a feeling effect (sweat, anger...) appears, over the head when facing right.
		/// </summary>
		[SerializeField]
		private Vector2 _feelingEffectPosition = new Vector2(0.5f, 2f);

		private Direction _direction = Direction.Right;

		public Transform GetTransform()
		{
			return transform;
		}

		/// <summary>
		/// Faces the direction by mirroring the view's x scale (the art faces right).
		/// </summary>
		public void SetHorizontalDirection(Direction direction)
		{
			_direction = direction;
			var scale = transform.localScale;
			scale.x = Math.Abs(scale.x) * (direction == Direction.Left ? -1 : 1);
			transform.localScale = scale;
		}

		/// <summary>
		/// Puts the view in the UI's layer so it draws over the story's screen.
		/// </summary>
		public void SetUpForUI(CenterPositionForUIType centerPositionType)
		{
			SetSortingLayerName("UI");
		}

		public Vector2[] GetStoryPositions()
		{
			return _storyPositions;
		}

		public Vector2 GetFeelingEffectPosition(bool isReverseDirection)
		{
			var reversed = (_direction == Direction.Left) != isReverseDirection;
			return new Vector2(reversed ? -_feelingEffectPosition.x : _feelingEffectPosition.x, _feelingEffectPosition.y);
		}

		public void SetLocalPosition(Vector3 localPosition)
		{
			transform.localPosition = localPosition;
		}

		/// <summary>
		/// Plays the animation once; idle, walk and run loop.
		/// </summary>
		public IObservable<bool> PlayAnimation(CharacterAnimation animation)
		{
			var loop = animation == CharacterAnimation.Idle || animation == CharacterAnimation.Walk || animation == CharacterAnimation.Run;
			return PlayAnimation(animation, loop);
		}

		public void PlayIdle()
		{
			PlayAnimation(CharacterAnimation.Idle, true);
		}

		public void PlayWalk()
		{
			PlayAnimation(CharacterAnimation.Walk, true);
		}

		public void PlayRun()
		{
			PlayAnimation(CharacterAnimation.Run, true);
		}

		public void PauseOn()
		{
			_rootSkeletonAnimation.timeScale = 0f;
			_soundPauseOn();
		}

		public void PauseOff()
		{
			_rootSkeletonAnimation.timeScale = 1f;
			_soundPauseOff();
		}
	}
}
