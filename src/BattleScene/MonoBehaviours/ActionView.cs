using System;
using Elsavio.BattleScene.Actions;
using Elsavio.Grid;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// An action's effect: shown where it appears, playing the named animation, or flown to a
	/// cell; paused with the battle.
	/// </summary>
	public class ActionView : MonoBehaviour, IActionView
	{
		public string AnimationName { get; private set; }

		public bool IsPaused { get; private set; }

		public void Appear(Vector2 position, Direction direction, string animationName, int orderInLayer)
		{
			transform.localPosition = position;
			AnimationName = animationName;
		}

		public void Appear(GridPosition gridPosition, Direction direction, string animationName, int orderInLayer)
		{
			Appear(_toPosition(gridPosition), direction, animationName, orderInLayer);
		}

		/// <summary>
		/// Arrives at once (assumed: the tree gives no flight speed).
		/// </summary>
		public IObservable<bool> Launch(IActionExecutorView executorView, GridPosition gridPosition, Direction direction, string animationName, int orderInLayer)
		{
			Appear(gridPosition, direction, animationName, orderInLayer);
			return Observable.Return(true);
		}

		public void UpdatePosition(GridPosition gridPosition)
		{
			transform.localPosition = _toPosition(gridPosition);
		}

		public void SetSkinLevel(byte skinLevel)
		{
		}

		public void SetVisible(bool isVisible)
		{
			gameObject.SetActive(isVisible);
		}

		public void PauseOn()
		{
			IsPaused = true;
		}

		public void PauseOff()
		{
			IsPaused = false;
		}

		static Vector2 _toPosition(GridPosition gridPosition)
		{
			return new Vector2(gridPosition.HorizontalIndex * WaveField.COLUMN_WIDTH, -gridPosition.VerticalIndex * WaveField.COLUMN_WIDTH);
		}
	}
}
